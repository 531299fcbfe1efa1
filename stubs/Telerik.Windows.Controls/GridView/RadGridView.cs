// Stand-in for Telerik UI for WPF's RadGridView data API: columns, filter and sort descriptors, and Items, the
// filtered and sorted view of ItemsSource. No cells are drawn.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls;

public class RadGridView : Control
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
        nameof(ItemsSource), typeof(object), typeof(RadGridView),
        new PropertyMetadata(null, (d, _) => ((RadGridView)d).CreateItems()));

    public RadGridView()
    {
        Columns = new GridViewColumnCollection(this);
        CreateItems();
    }

    public object? ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public GridViewColumnCollection Columns { get; }

    public FilterDescriptorCollection FilterDescriptors { get; } = [];

    public SortDescriptorCollection SortDescriptors { get; } = [];

    /// <summary>The rows shown: ItemsSource filtered by FilterDescriptors and the columns' filters, then sorted.</summary>
    public QueryableCollectionView Items { get; private set; } = null!;

    public ObservableCollection<object> SelectedItems { get; } = [];

    /// <summary>The row being edited; the stand-in grid edits no cells, so none.</summary>
    public GridViewRow? RowInEditMode { get; private set; }

    /// <summary>Ends the edit of the row in edit mode.</summary>
    public bool CommitEdit()
    {
        RowInEditMode = null;
        return true;
    }

    /// <summary>Filters and sorts the rows again.</summary>
    public void Rebind() => Items.Refresh();

    /// <summary>Brings a row and column into view; the stand-in grid draws none, so it completes at once.</summary>
    public void ScrollIndexIntoViewAsync(int index, GridViewColumn column)
    {
    }

    /// <summary>Brings a row and column into view and then calls back (the stand-in draws none, so it succeeds at once).</summary>
    public void ScrollIndexIntoViewAsync(int index, GridViewColumn column, Action<FrameworkElement>? scrollFinishedCallback, Action? scrollFailedCallback)
        => scrollFinishedCallback?.Invoke(this);

    /// <summary>Clears the selection.</summary>
    public void UnselectAll() => SelectedItems.Clear();

    /// <summary>Removes every filter descriptor and clears each column's filter.</summary>
    public void ClearFilters()
    {
        FilterDescriptors.Clear();
        foreach (var column in Columns)
            column.ClearFilters();
    }

    private void CreateItems()
    {
        Items = new QueryableCollectionView(ItemsSource as IEnumerable ?? Array.Empty<object>(), FilterDescriptors, SortDescriptors)
        {
            AdditionalFilters = () => Columns.Select(c => (IFilterDescriptor)c.ColumnFilterDescriptor)
        };
    }
}

public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
{
    private readonly RadGridView _owner;

    internal GridViewColumnCollection(RadGridView owner) => _owner = owner;

    /// <summary>The column with this UniqueName, or null.</summary>
    public GridViewColumn? this[string uniqueName] => this.FirstOrDefault(c => c.UniqueName == uniqueName);

    protected override void InsertItem(int index, GridViewColumn item)
    {
        item.DataControl = _owner;
        if (item.DisplayIndex < 0)
            item.DisplayIndex = Count;
        base.InsertItem(index, item);
    }
}

public class GridViewColumn : FrameworkContentElement, System.ComponentModel.INotifyPropertyChanged
{
    private string? _uniqueName;
    private ColumnFilterDescriptor? _columnFilterDescriptor;
    private bool _isVisible = true;

    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    public string UniqueName
    {
        get => _uniqueName ?? MemberPath;
        set => _uniqueName = value;
    }

    public int DisplayIndex { get; set; } = -1;

    public bool IsVisible
    {
        get => _isVisible;
        set
        {
            if (_isVisible == value)
                return;
            _isVisible = value;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsVisible)));
        }
    }

    public object? Header { get; set; }

    /// <summary>The template of the column's cells (the stand-in grid draws none).</summary>
    public System.Windows.DataTemplate? CellTemplate { get; set; }

    public RadGridView? DataControl { get; internal set; }

    public IColumnFilterDescriptor ColumnFilterDescriptor => _columnFilterDescriptor ??= new ColumnFilterDescriptor(this);

    /// <summary>The member the column shows, filters and sorts by.</summary>
    internal virtual string MemberPath => _uniqueName ?? string.Empty;

    public void ClearFilters()
    {
        _columnFilterDescriptor?.Clear();
        DataControl?.Items.Refresh();
    }
}

public class GridViewBoundColumnBase : GridViewColumn
{
    private Type? _dataType;

    public System.Windows.Data.Binding? DataMemberBinding { get; set; }

    public string? FilterMemberPath { get; set; }

    /// <summary>How a distinct value is shown in the column's filter list; by default as itself.</summary>
    protected virtual Func<object, object> FilteringDisplayFunc => value => value;

    /// <summary>The type of the bound member; unless set, read from the grid's item type along the binding path.</summary>
    public Type? DataType
    {
        get => _dataType ?? InferDataType();
        set => _dataType = value;
    }

    internal override string MemberPath => FilterMemberPath ?? DataMemberBinding?.Path?.Path ?? base.MemberPath;

    private Type? InferDataType()
    {
        var itemType = DataControl?.ItemsSource?.GetType().GetInterfaces()
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?
            .GetGenericArguments()[0];
        foreach (var name in (DataMemberBinding?.Path?.Path ?? string.Empty).Split('.', StringSplitOptions.RemoveEmptyEntries))
            itemType = itemType?.GetProperty(name)?.PropertyType;
        return itemType == null ? null : Nullable.GetUnderlyingType(itemType) ?? itemType;
    }
}

public class GridViewSelectColumn : GridViewColumn
{
}
