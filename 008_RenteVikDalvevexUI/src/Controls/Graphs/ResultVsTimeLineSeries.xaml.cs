/*
 * Loads its XAML layout through InitializeComponent; the code-behind adds no state, events or
 * logic.
 */
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Graphs
{
    /// <summary>
    /// Interaction logic for ResultVsTimeLineSeries.xaml
    /// </summary>
    public partial class ResultVsTimeLineSeries : UserControl
    {
        public ResultVsTimeLineSeries()
        {
            InitializeComponent();
        }
    }
}
