// Stand-in for Telerik UI for WPF's grid parts (Telerik.Windows.Controls.GridView): rows, cells, the custom
// filtering-control contract, column sorting and the distinct-value items of the column filter.
using System.ComponentModel;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView;

public class GridViewRow : Control
{
    public bool IsSelected { get; set; }

    public bool IsInEditMode { get; set; }
}

public class GridViewCell : ContentControl
{
    public GridViewColumn? Column { get; set; }
}

/// <summary>A custom column filter: the grid calls Prepare with the column when its filter opens.</summary>
public interface IFilteringControl
{
    void Prepare(GridViewColumn column);

    bool IsActive { get; set; }
}

public class ColumnSortDescriptor : ISortDescriptor
{
    public GridViewColumn Column { get; set; } = null!;

    public ListSortDirection SortDirection { get; set; }

    public object? GetSortValue(object dataItem) => MemberAccess.GetValue(dataItem, Column.MemberPath);
}

public class DistinctValueViewModel : INotifyPropertyChanged
{
    public string? ConvertedValue { get; set; }

    public event PropertyChangedEventHandler? PropertyChanged;
}
