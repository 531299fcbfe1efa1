/*
 * Bundles what an export needs from one graph: its view model, the cartesian chart, the pie chart
 * and an optional legend. Create takes the legend from the donut-capable graph when one is passed
 * and leaves it null otherwise.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Models;

public sealed class GraphExportComponents
{
    public GraphViewModelBase GraphViewModel { get; init; }
    public RadCartesianChart Chart { get; init; }
    public RadPieChart Donut { get; init; }
    public GraphLegendModel? GraphLegendModel { get; init; }

    /// <summary>
    /// Donut presence is judged only by the view model's sub-type, not by whether Donut or the
    /// legend is set.
    /// </summary>
    public bool HasDonut() =>
        GraphViewModel.GraphSubType != GraphSubType.Normal;
    
    public static GraphExportComponents Create(
        GraphViewModelBase viewModel,
        IGraphWithDonut? graphWithDonut,
        RadCartesianChart chart,
        RadPieChart donutChart)
    {
        var legend = graphWithDonut?.GetGraphLegendModel();

        return new GraphExportComponents
        {
            GraphViewModel = viewModel,
            Chart = chart,
            Donut = donutChart,
            GraphLegendModel = legend
        };
    }
}
