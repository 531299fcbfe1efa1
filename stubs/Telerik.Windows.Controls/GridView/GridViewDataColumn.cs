// Stand-in for Telerik UI for WPF's data column: a column bound to a member of the row's item (its cells show it as text).
namespace Telerik.Windows.Controls;

public class GridViewDataColumn : GridViewBoundColumnBase
{
}
