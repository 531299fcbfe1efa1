using System.Globalization;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

// The callers (PDF and CSV exports, chart filters, threshold dialogs) reach these beside Localize.
namespace RenteVik.DataManager.Shared.Core.Helpers;

/// <summary>A result's interpretation in the UI language (the labels the interpretation column shows).</summary>
public static class InterpretationLocalizationHelper
{
    public static string ConvertToString(TestInterpretation? value, CultureInfo? culture = null) => value switch
    {
        TestInterpretation.Accepted => Localize.GetValue("Accepted"),
        TestInterpretation.AcceptedWarning => Localize.GetValue("Warning"),
        TestInterpretation.NotAccepted => Localize.GetValue("Rejected"),
        TestInterpretation.Positive => Localize.GetValue("AllergenCategoryPositive"),
        TestInterpretation.Negative => Localize.GetValue("AllergenCategoryNegative"),
        _ => "-"
    };
}

/// <summary>A commodity or method name in the UI language.</summary>
public static class CommodityMethodLocalizationHelper
{
    public static string ConvertToString(string? value, CultureInfo? culture = null)
        => string.IsNullOrEmpty(value) ? string.Empty : Localize.GetCommodityMethodValue(value);
}

/// <summary>A report's analyte (its test mode) in the UI language; modes without a text give an empty string.</summary>
public static class AnalyteLocalizationHelper
{
    public static string ConvertToString(TestMode? testMode) => testMode switch
    {
        TestMode.Mtx or TestMode.Gmo or TestMode.All => testMode.Value.GetLocalizedAnalyteType(),
        _ => string.Empty
    };
}
