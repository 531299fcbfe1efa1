/*
 * Tests-per-test chart view that delegates loading, refreshing, removal and titling to the view
 * model in DataContext, and exposes its bar and donut charts for export.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    public partial class GeneralAnalyticsNumberOfTestsVsTestChartView : UserControl, IGeneralAnalyticsNumberOfTestsVsTestChartView
    {
        public GeneralAnalyticsNumberOfTestsVsTestChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These members are async wrappers, so a failed cast or a null DataContext surfaces as a
        /// faulted task, not a synchronous throw.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // Requires DataContext to implement IGraphWithDonut as well as the specific view model
            // type.
            return GraphExportComponents.Create(
                (GeneralAnalyticsNumberOfTestsVsTestChartViewModel)DataContext,
                (IGraphWithDonut)DataContext,
                TestsVsTestChart.Chart,
                DonutChart.Chart);
        }

        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
