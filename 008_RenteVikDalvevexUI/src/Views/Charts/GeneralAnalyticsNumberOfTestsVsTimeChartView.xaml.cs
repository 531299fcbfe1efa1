/*
 * Tests-over-time view for general analytics that forwards lifecycle calls and titles to its
 * DataContext view model. Unlike the sibling views, its export bundle carries only the line series
 * chart.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for GeneralAnalyticsNumberOfTestsVsTimeChartView.xaml
    /// </summary>
    public partial class GeneralAnalyticsNumberOfTestsVsTimeChartView : UserControl, IGeneralAnalyticsNumberOfTestsVsTimeChartView
    {
        public GeneralAnalyticsNumberOfTestsVsTimeChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataContext must hold a GraphViewModelBase when this runs.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // Null is passed for both the donut interface and the donut chart, so only the cast to
            // GeneralAnalyticsNumberOfTestsVsTimeChartViewModel must succeed.
            return GraphExportComponents.Create(
                (GeneralAnalyticsNumberOfTestsVsTimeChartViewModel)DataContext,
                null,
                TimeLineSeriesChart.Chart,
                null);
        }

        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
