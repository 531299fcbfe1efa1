/*
 * Code-behind for a result-versus-time chart that forwards settings loading, refresh, removal and
 * title changes to the GraphViewModelBase held in its DataContext. The DataContext must be set
 * before these methods run, and each cast throws InvalidCastException if it has a different type.
 */
using System.Windows.Controls;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Charts;

public partial class GmoResultVsTimeChartView : UserControl, IGmoResultVsTimeChartView, ITransientDependency
{
    public GmoResultVsTimeChartView()
    {
        InitializeComponent();
    }

    public async Task LoadSettings(Graph graph)
    {
        await ((GraphViewModelBase)DataContext).LoadSettings(graph);
    }

    public async Task RefreshData()
    {
        await ((GraphViewModelBase)DataContext).RefreshData();
    }

    public async Task RemoveGraph()
    {
        await ((GraphViewModelBase)DataContext).RemoveGraph();
    }
    
    public GraphExportComponents GetExportComponents()
    {
        // Exporting needs the same DataContext to be both a ResultVsTimeChartViewModel and an
        // IGraphWithDonut, paired with the line and donut charts from the XAML.
        var viewModel = (ResultVsTimeChartViewModel)DataContext;
        return GraphExportComponents.Create(viewModel, (IGraphWithDonut)DataContext, 
            ResultVsTimeLineSeriesChart.Chart, DonutChart.Chart);
    }

    public void SetChartTitle(string title)
    {
        ((GraphViewModelBase)DataContext).ChartTitle = title;
    }
}
