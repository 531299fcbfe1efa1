// Stand-in for Telerik UI for WPF's cell-edit-ended event data: the edited cell (its DataContext is the row's item).
using System.Windows;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls;

public class GridViewCellEditEndedEventArgs : RoutedEventArgs
{
    public GridViewCellEditEndedEventArgs(GridViewCell cell) => Cell = cell;

    public GridViewCell Cell { get; }
}
