/*
 * Builds a group-summary file name from the local time to the second and a localized label, with
 * no extension.
 */
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

public static class GroupPdfHelper
{
    public static string GetFileName()
    {
        var testSummaryGroupKey = Localize.GetValue("ExportPdf_GroupSummaryFileName");
        
        return $"{System.DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{testSummaryGroupKey}";
    }
}
