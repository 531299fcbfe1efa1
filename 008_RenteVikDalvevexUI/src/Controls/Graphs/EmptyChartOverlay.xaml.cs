using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Graphs
{
    /// <summary>
    /// Interaction logic for EmptyChartOverlay.xaml
    /// </summary>
    public partial class EmptyChartOverlay : UserControl
    {
        /// <summary>
        /// Loads the overlay's XAML; this class has no other logic.
        /// </summary>
        public EmptyChartOverlay()
        {
            InitializeComponent();
        }
    }
}
