/*
 * Gmo tests-per-test chart view: a thin code-behind that forwards each graph operation to the view
 * model in DataContext. It assembles the export bundle from that view model and the two charts in
 * its XAML.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for GmoNumberOfTestsVsTestChartView.xaml
    /// </summary>
    public partial class GmoNumberOfTestsVsTestChartView : UserControl, IGmoNumberOfTestsVsTestChartView
    {
        public GmoNumberOfTestsVsTestChartView()
        {
            InitializeComponent();
        }

        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // DataContext must be a TestsVsTestBarChartViewModel that also implements
            // IGraphWithDonut; the inner Chart of each chart control is passed rather than the
            // control.
            return GraphExportComponents.Create(
                (TestsVsTestBarChartViewModel)DataContext,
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
