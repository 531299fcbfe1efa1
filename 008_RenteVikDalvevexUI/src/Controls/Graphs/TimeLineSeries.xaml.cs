/*
 * Hands the control's Chart to its data context model whenever that context changes, so a
 * TimeLineSeriesModel can set up the line series itself.
 */
using RenteVik.Dalvevex.UI.Models;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Graphs
{
    /// <summary>
    /// Interaction logic for TimeLineSeries.xaml
    /// </summary>
    public partial class TimeLineSeries : UserControl
    {
        public TimeLineSeries()
        {
            InitializeComponent();

            this.DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Static, so it takes the control from sender. Contexts that are not a TimeLineSeriesModel
        /// are ignored, and the chart keeps its current series.
        /// </summary>
        private static void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if(sender is TimeLineSeries series)
            {
                if(e.NewValue is TimeLineSeriesModel model)
                {
                    model.UpdateLineSeries(series.Chart);
                }
            }
        }
    }
}
