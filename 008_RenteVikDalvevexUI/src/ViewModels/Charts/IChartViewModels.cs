/*
 * Names the types behind the dashboard's charts: a factory that maps a GraphType to an
 * IDashboardChart view, and empty marker interfaces with no members, so they identify a view model
 * without requiring anything of it.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Views.Charts;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

// The chart view models, each resolved as its chart view's DataContext.

/// <summary>Creates the dashboard's chart views.</summary>
public interface IDashboardChartFactory
{
    /// <summary>
    /// The result is typed as the view contract, not as a view model, so callers get LoadSettings,
    /// RefreshData and the rest.
    /// </summary>
    IDashboardChart CreateChart(GraphType type);

    IDashboardChart EmptyChartView();
}

public interface IAddNewGraphViewModel { }

public interface IMycotoxinResultVsTimeChartViewModel { }

public interface IMycotoxinNumberOfTestsVsTestChartViewModel { }

public interface IMycotoxinNumberOfTestsVsTimeChartViewModel { }

public interface IGmoResultVsTimeChartViewModel { }

public interface IGmoNumberOfTestsVsTestChartViewModel { }

public interface IGmoNumberOfTestsVsTimeChartViewModel { }

public interface IAllergenResultVsTimeChartViewModel { }

public interface IAllergenNumberOfTestsVsResultChartViewModel { }

public interface IAllergenNumberOfTestsVsTimeChartViewModel { }

public interface IGeneralAnalyticsAcceptanceChartViewModel { }

public interface IGeneralAnalyticsNumberOfTestsVsTestChartViewModel { }

public interface IGeneralAnalyticsNumberOfTestsVsTimeChartViewModel { }
