// Stand-in for Telerik UI for WPF's QueryableCollectionView: a live view of a source collection, filtered by
// its FilterDescriptors and ordered by its SortDescriptors, re-evaluated whenever the source, a descriptor collection
// or a filter descriptor's Value changes.
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Telerik.Windows.Data;

/// <summary>
/// Telerik's ISortDescriptor builds a sort key expression; this stub reads each row's key through
/// GetSortValue.
/// </summary>
public interface ISortDescriptor
{
    ListSortDirection SortDirection { get; set; }

    /// <summary>The value a row is ordered by.</summary>
    object? GetSortValue(object dataItem);
}

public class SortDescriptorCollection : RadObservableCollection<ISortDescriptor>
{
}

/// <summary>
/// Telerik's view is also an IList and an ICollectionView with grouping, paging and editing; this
/// stub offers only enumeration, Count and CopyTo, over items recomputed on each read.
/// </summary>
public class QueryableCollectionView : ICollection, INotifyCollectionChanged, INotifyPropertyChanged
{
    private readonly IEnumerable _source;
    private readonly HashSet<INotifyPropertyChanged> _watchedFilters = [];

    public QueryableCollectionView(IEnumerable sourceCollection, Type itemType)
        : this(sourceCollection, new FilterDescriptorCollection(), new SortDescriptorCollection())
    {
        ItemType = itemType;
    }

    internal QueryableCollectionView(IEnumerable sourceCollection, FilterDescriptorCollection filters, SortDescriptorCollection sorts)
    {
        _source = sourceCollection ?? Array.Empty<object>();
        FilterDescriptors = filters;
        SortDescriptors = sorts;
        WatchFilters();
        filters.CollectionChanged += (_, _) =>
        {
            WatchFilters();
            Refresh();
        };
        sorts.CollectionChanged += (_, _) => Refresh();
        if (_source is INotifyCollectionChanged observable)
            observable.CollectionChanged += (_, _) => Refresh();
    }

    public Type? ItemType { get; }

    public FilterDescriptorCollection FilterDescriptors { get; }

    public SortDescriptorCollection SortDescriptors { get; }

    /// <summary>Filters applied besides FilterDescriptors (a grid's column filters).</summary>
    internal Func<IEnumerable<IFilterDescriptor>>? AdditionalFilters { get; init; }

    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    public event PropertyChangedEventHandler? PropertyChanged;

    public int Count => View().Count;

    public bool IsSynchronized => false;

    public object SyncRoot => this;

    /// <summary>Announces that the view must be read again (e.g. after a descriptor's Value changed).</summary>
    public void Refresh()
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public IEnumerator GetEnumerator() => View().GetEnumerator();

    public void CopyTo(Array array, int index) => ((ICollection)View()).CopyTo(array, index);

    private void WatchFilters()
    {
        foreach (var filter in FilterDescriptors.OfType<INotifyPropertyChanged>())
        {
            if (_watchedFilters.Add(filter))
                filter.PropertyChanged += (_, _) => Refresh();
        }
    }

    private List<object> View()
    {
        var filters = FilterDescriptors.Concat(AdditionalFilters?.Invoke() ?? []).ToList();
        IEnumerable<object> items = _source.Cast<object>().Where(item => filters.All(f => f.SatisfiesFilter(item)));
        IOrderedEnumerable<object>? ordered = null;
        foreach (var sort in SortDescriptors)
        {
            var descending = sort.SortDirection == ListSortDirection.Descending;
            Func<object, object?> key = sort.GetSortValue;
            ordered = ordered == null
                ? descending ? items.OrderByDescending(key, Comparer.DefaultInvariant.AsGeneric()) : items.OrderBy(key, Comparer.DefaultInvariant.AsGeneric())
                : descending ? ordered.ThenByDescending(key, Comparer.DefaultInvariant.AsGeneric()) : ordered.ThenBy(key, Comparer.DefaultInvariant.AsGeneric());
        }
        return (ordered ?? items).ToList();
    }
}

internal static class ComparerExtensions
{
    public static IComparer<object?> AsGeneric(this IComparer comparer) => Comparer<object?>.Create(comparer.Compare);
}
