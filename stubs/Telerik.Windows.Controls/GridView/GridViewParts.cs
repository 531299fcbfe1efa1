// Stand-in for Telerik UI for WPF's grid parts (Telerik.Windows.Controls.GridView): rows (the DataGrid's rows),
// cells, the row-activation event data, the custom filtering-control contract, column sorting and the
// distinct-value items of the column filter.
using System.ComponentModel;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView;

/// <summary>A drawn row; its Item is the row's item and IsSelected its selection.</summary>
public class GridViewRow : DataGridRow
{
    public bool IsInEditMode => IsEditing;
}

/// <summary>The content of a drawn cell; its DataContext is the row's item.</summary>
public class GridViewCell : ContentControl
{
    public GridViewColumn? Column { get; set; }
}

public class RowEventArgs : EventArgs
{
    public RowEventArgs(GridViewRow row) => Row = row;

    public GridViewRow Row { get; }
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
