/*
 * Chart view for results over time that keeps no state of its own: each operation reads
 * DataContext, casts it to a view model type and delegates to it.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for AllergenResultVsTimeChartView.xaml
    /// </summary>
    public partial class AllergenResultVsTimeChartView : UserControl, IAllergenResultVsTimeChartView
    {
        public AllergenResultVsTimeChartView()
        {
            InitializeComponent();
        }

        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // The export bundle pairs the ResultVsTimeChartViewModel with the Chart objects inside
            // the line series and donut controls, which InitializeComponent in the constructor has
            // already created.
            return GraphExportComponents.Create(
                (ResultVsTimeChartViewModel)DataContext,
                (IGraphWithDonut)DataContext,
                ResultVsTimeLineSeriesChart.Chart,
                DonutChart.Chart);
        }

        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
