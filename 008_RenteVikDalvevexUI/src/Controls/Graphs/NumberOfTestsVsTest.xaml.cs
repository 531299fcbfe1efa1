/*
 * Only loads the chart's XAML layout; the code-behind adds no logic of its own.
 */
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Graphs
{
    /// <summary>
    /// Interaction logic for NumberOfTestsVsTest.xaml
    /// </summary>
    public partial class NumberOfTestsVsTest : UserControl
    {
        public NumberOfTestsVsTest()
        {
            InitializeComponent();
        }
    }
}
