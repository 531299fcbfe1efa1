using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Filters
{
    /// <summary>
    /// Interaction logic for MultipleSelectionChartControl.xaml
    /// </summary>
    public partial class MultipleSelectionChartControl : UserControl
    {
        /// <summary>
        /// Loads the filter panel's XAML; this class has no other logic.
        /// </summary>
        public MultipleSelectionChartControl()
        {
            InitializeComponent();
        }
    }

}
