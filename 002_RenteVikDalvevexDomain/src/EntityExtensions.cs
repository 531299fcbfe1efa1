/*
 * Builds export file names and readable range text for a test report. GetRanges turns each of the
 * three result slots into a range string through ComposeRange. AppendNonEmptyValues then drops the
 * blank strings and joins the rest with EmptySpaceSeparator.
 */
using System.Globalization;

namespace RenteVik.Dalvevex.Domain;

public static class EntityExtensions
{
    /// <summary>
    /// Joining five null entries with a space yields four spaces, which form the gap between joined
    /// values.
    /// </summary>
    public static readonly string EmptySpaceSeparator = string.Join(' ', new string[5]);

    /// <summary>
    /// The first timestamp is the local time of the call and the second is the report's creation
    /// time. Both use year-month-day, an underscore, then hour-minute-second.
    /// </summary>
    public static string GeneratePdfFileName(
        this Entities.TestReport report,
        string sampleLocalized = "Sample",
        string summaryLocalized = "Summary")
        => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{sampleLocalized}_{report.SampleName}_{report.DateCreated:yyyy-MM-dd_HH-mm-ss}_{summaryLocalized}";

    public static string GenerateCsvFileName(string appName = "AVPro", string exportName = "Export")
        => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{appName}_{exportName}.{"csv"}";

    /// <summary>
    /// Gets the range string for the test report.
    /// Ranges have from-to values and results have unit.
    /// </summary>
    public static string GetRanges(this Entities.TestReport testReport)
    {
        // A null report gives an empty string and a locked report gives a dash, both before any
        // range is built.
        if (testReport == null)
            return "";

        if (testReport.IsLocked)
            return "-";

        var resultUnit = testReport.ResultUnit;

        var rg1 = new Entities.Helpers.RangeGuesser(testReport.Result1RangeFrom, testReport.Result1RangeTo, testReport.Result1, testReport.Test1);
        var rg2 = new Entities.Helpers.RangeGuesser(testReport.Result2RangeFrom, testReport.Result2RangeTo, testReport.Result2, testReport.Test2);
        var rg3 = new Entities.Helpers.RangeGuesser(testReport.Result3RangeFrom, testReport.Result3RangeTo, testReport.Result3, testReport.Test3);

        // A slot yields text only when RangeGuesser supplies both bounds and the unit is not
        // blank.
        var range1 = ComposeRange(rg1.RangeStart, rg1.RangeEnd, resultUnit);
        var range2 = ComposeRange(rg2.RangeStart, rg2.RangeEnd, resultUnit);
        var range3 = ComposeRange(rg3.RangeStart, rg3.RangeEnd, resultUnit);

        return AppendNonEmptyValues(range1, range2, range3);
    }

    private static string ComposeRange(double? rangeFrom, double? rangeTo, string resultUnit)
    {
        // Numbers use the invariant culture, so 2.5 and 50 with unit ppb give "2.5 - 50 ppb" in
        // any locale.
        if (rangeFrom.HasValue && rangeTo.HasValue && !string.IsNullOrWhiteSpace(resultUnit))
            return $"{rangeFrom?.ToString(CultureInfo.InvariantCulture)} - {rangeTo?.ToString(CultureInfo.InvariantCulture)} {resultUnit}";
        return "";
    }

    /// <summary>
    /// Used to filter to-string values
    /// </summary>
    public static IReadOnlyCollection<string> GetNonEmptyValues(params object[] values)
    {
        var ret = new List<string>();
        // Drops values whose text is null, empty or whitespace, then formats the rest with the
        // invariant culture, keeping their input order.
        ret.AddRange(values.Where(x => !string.IsNullOrWhiteSpace(x?.ToString())).Select(x => string.Create(CultureInfo.InvariantCulture, $"{x}")));
        return ret;
    }

    /// <summary>
    /// For "0 - 10 ppb", "" and "5 - 20 ppb", the result is the two ranges separated by four
    /// spaces.
    /// </summary>
    public static string AppendNonEmptyValues(params object[] values)
        => string.Join(EmptySpaceSeparator, GetNonEmptyValues(values));
}
