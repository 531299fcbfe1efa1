/*
 * Gmo tests-over-time chart view that delegates settings loading, refresh, removal and titling to
 * its DataContext view model. For export, it hands that view model over with its timeline and
 * donut charts.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for GmoNumberOfTestsVsTimeChartView.xaml
    /// </summary>
    public partial class GmoNumberOfTestsVsTimeChartView : UserControl, IGmoNumberOfTestsVsTimeChartView
    {
        public GmoNumberOfTestsVsTimeChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is cached: the cast happens on each call, so replacing DataContext redirects
        /// later calls to the new view model.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // Needs a TestsVsTimeChartViewModel that also implements IGraphWithDonut.
            return GraphExportComponents.Create(
                (TestsVsTimeChartViewModel)DataContext,
                (IGraphWithDonut)DataContext,
                TimeLineSeriesChart.Chart,
                DonutChart.Chart);
        }

        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
