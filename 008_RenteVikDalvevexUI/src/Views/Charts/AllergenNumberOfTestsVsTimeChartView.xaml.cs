/*
 * Fits a time-series view to the shared chart view contract. Lifecycle calls go straight to the
 * view model in DataContext, and export bundles that view model with the inner charts of the
 * timeline and donut controls.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for AllergenNumberOfTestsVsTimeChartView.xaml
    /// </summary>
    public partial class AllergenNumberOfTestsVsTimeChartView : UserControl, IAllergenNumberOfTestsVsTimeChartView
    {
        public AllergenNumberOfTestsVsTimeChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Awaiting the view model's task lets callers observe its completion and any exception;
        /// DataContext must hold a GraphViewModelBase.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // DataContext must be both a TestsVsTimeChartViewModel and an IGraphWithDonut, or the
            // cast throws.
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
