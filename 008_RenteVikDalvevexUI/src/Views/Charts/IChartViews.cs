/*
 * Sets out the contract every dashboard chart view fulfils: load a Graph's settings, refresh its
 * data, remove the graph, hand over export parts and set a title, with the first three returning
 * Task. Each per-chart interface adds only ITransientDependency to that contract, so charts are
 * told apart only by their interface type.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Charts;

/// <summary>
/// A chart on the dashboard. DashboardChartFactory resolves one as I{GraphType}ChartView, so each
/// chart view's interface is named after its GraphType member.
/// </summary>
public interface IDashboardChart
{
    Task LoadSettings(Graph graph);

    Task RefreshData();

    Task RemoveGraph();

    GraphExportComponents GetExportComponents();

    void SetChartTitle(string title);
}

public interface IEmptyChartView : IDashboardChart, ITransientDependency { }

/// <summary>
/// Implements neither IDashboardChart nor ITransientDependency, so neither the chart contract nor
/// the factory's naming rule applies to it.
/// </summary>
public interface IAddNewGraphView { }

/// <summary>
/// Renaming one of these without its GraphType member, or the reverse, breaks the name-based
/// lookup.
/// </summary>
public interface IMycotoxinResultVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IMycotoxinNumberOfTestsVsTestChartView : IDashboardChart, ITransientDependency { }

public interface IMycotoxinNumberOfTestsVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IGmoResultVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IGmoNumberOfTestsVsTestChartView : IDashboardChart, ITransientDependency { }

public interface IGmoNumberOfTestsVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IAllergenResultVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IAllergenNumberOfTestsVsResultChartView : IDashboardChart, ITransientDependency { }

public interface IAllergenNumberOfTestsVsTimeChartView : IDashboardChart, ITransientDependency { }

public interface IGeneralAnalyticsAcceptanceChartView : IDashboardChart, ITransientDependency { }

public interface IGeneralAnalyticsNumberOfTestsVsTestChartView : IDashboardChart, ITransientDependency { }

public interface IGeneralAnalyticsNumberOfTestsVsTimeChartView : IDashboardChart, ITransientDependency { }
