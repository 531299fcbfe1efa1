/*
 * Forwards graph lifecycle calls (loading settings, refreshing, removing, retitling) to the view
 * model in its DataContext. For export, it packages that view model with its bar chart and donut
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
    /// Interaction logic for AllergenNumberOfTestsVsResultChartView.xaml
    /// </summary>
    public partial class AllergenNumberOfTestsVsResultChartView : UserControl, IAllergenNumberOfTestsVsResultChartView
    {
        public AllergenNumberOfTestsVsResultChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each member casts DataContext directly, so it must already hold a GraphViewModelBase; a
        /// null DataContext fails with NullReferenceException and another type with
        /// InvalidCastException.
        /// </summary>
        public async Task LoadSettings(Graph graph) => await ((GraphViewModelBase)DataContext).LoadSettings(graph);

        public async Task RefreshData() => await ((GraphViewModelBase)DataContext).RefreshData();

        public async Task RemoveGraph() => await ((GraphViewModelBase)DataContext).RemoveGraph();

        public GraphExportComponents GetExportComponents()
        {
            // The same DataContext is cast twice, so it must also implement IGraphWithDonut; the
            // bar chart control is passed as is, while the donut is passed through its Chart
            // property.
            return GraphExportComponents.Create(
                (AllergenNumberOfTestsVsResultChartViewModel)DataContext,
                (IGraphWithDonut)DataContext,
                TestsVsResultChart,
                DonutChart.Chart);
        }

        public void SetChartTitle(string title)
        {
            ((GraphViewModelBase)DataContext).ChartTitle = title;
        }
    }
}
