// Stand-in for Telerik UI for WPF's data column: a column bound to a member of the row's item (no cells are drawn).
namespace Telerik.Windows.Controls;

public class GridViewDataColumn : GridViewBoundColumnBase
{
}
