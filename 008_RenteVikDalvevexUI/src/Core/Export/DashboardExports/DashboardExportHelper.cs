/*
 * Builds export file names that start with the local time to the second (yyyy-MM-dd_HH-mm-ss),
 * followed by localized labels. Exports made in different seconds therefore get distinct names.
 * Configuration names end in .json and dashboard names in .pdf; single-chart names take the
 * caller's extension, e.g. "<timestamp>_<dashboard label>_Trend.csv".
 */
using System;
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

public static class DashboardExportHelper
{
    public static string GetConfigurationFileName()
    {
        var dashboardKey = Localize.GetValue("MainWindow_Dashboard");
        var configurationKey = Localize.GetValue("Configuration");

        return $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{dashboardKey}_{configurationKey}.json";
    }

    public static string GetDashboardFileName()
    {
        var dashboardKey = Localize.GetValue("MainWindow_Dashboard");
        const string fileExtension = ".pdf";

        return $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{dashboardKey}{fileExtension}";
    }

    public static string GetSingleChartFileName(string chartName, string fileExt)
    {
        var dashboardKey = Localize.GetValue("MainWindow_Dashboard");

        return $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{dashboardKey}_{chartName}.{fileExt}";
    }
}
