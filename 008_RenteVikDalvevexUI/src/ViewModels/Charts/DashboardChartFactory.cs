/*
 * Resolves dashboard chart views from the service container by graph type, falling back to the
 * empty chart view when no matching view can be built.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Views.Charts;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class DashboardChartFactory : IDashboardChartFactory, ISingletonDependency
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<DashboardChartFactory> _logger;

    public DashboardChartFactory(IServiceProvider serviceProvider, ILogger<DashboardChartFactory> logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
    }

    public IDashboardChart CreateChart(GraphType type)
    {
        try
        {
            // The interface name is built from the enum name, so ResultAcceptance maps to
            // IResultAcceptanceChartView, which must exist under exactly that name in the
            // Views.Charts namespace.
            var chartType = $"I{type}ChartView";
            var viewType = Type.GetType($"RenteVik.Dalvevex.UI.Views.Charts.{chartType}");
            return (IDashboardChart)_serviceProvider.GetRequiredService(viewType!);
        }
        catch (Exception ex)
        {
            // An unknown name leaves viewType null, and an unregistered or wrongly typed service
            // also throws, so each of these failures ends here and yields the empty view.
            _logger.LogError(ex, "Unknown error creating a chart type: {Type}ChartView", type);
            return (IDashboardChart)_serviceProvider.GetRequiredService(typeof(IEmptyChartView));
        }
    }

    public IDashboardChart EmptyChartView()
        => (IDashboardChart)_serviceProvider.GetRequiredService(typeof(IEmptyChartView));
}
