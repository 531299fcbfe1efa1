/*
 * Acceptance chart view whose code-behind only relays lifecycle calls and title changes to the
 * GraphViewModelBase in its DataContext. It builds export components from the acceptance view
 * model plus the timeline and donut charts.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for GeneralAnalyticsAcceptanceChartView.xaml
    /// </summary>
    public partial class GeneralAnalyticsAcceptanceChartView : UserControl, IGeneralAnalyticsAcceptanceChartView
    {
        public GeneralAnalyticsAcceptanceChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Graph is passed unchanged to the view model; the view only awaits the forwarded
        /// task.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            return GraphExportComponents.Create(
                (GeneralAnalyticsAcceptanceChartViewModel)DataContext,
                (IGraphWithDonut)DataContext,
                TimeLineSeriesChart.Chart,
                DonutChart.Chart);
        }

        /// <summary>
        /// The title goes to the view model's ChartTitle, not to a control in this view.
        /// </summary>
        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
