/*
 * Builds timestamped file names for PDF and CSV exports and renders a report's result ranges as
 * one string. GetRanges formats each of the three ranges with ComposeRange, then
 * AppendNonEmptyValues drops the blank ones and joins the rest with a four-space separator.
 */
using RenteVik.Dalvevex.Domain.Entities;
using System.Globalization;
using System.Linq;

namespace RenteVik.Dalvevex.Domain
{
    public static class EntityExtensions
    {
        /// <summary>
        /// The first timestamp is the current local time and the second is the report's creation
        /// time, both formatted yyyy-MM-dd_HH-mm-ss.
        /// </summary>
        public static string GeneratePdfFileName(this TestReport report, string sampleLocalized = "Sample", string summaryLocalized = "Summary")
            => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{sampleLocalized}_{report.SampleName}_{report.DateCreated:yyyy-MM-dd_HH-mm-ss}_{summaryLocalized}.pdf";

        public static string GenerateCsvFileName(string appName = "AVPro" ,string exportName = "Export" )
            => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{appName}_{exportName}.csv";

        /// <summary>
        /// Returns an empty string for a null report; any range missing a bound or the unit is left
        /// out of the joined text.
        /// </summary>
        public static string? GetRanges(this TestReport testReport)
        {
            if (testReport == null)
            {
                return "";
            }
            string resultUnit = testReport.ResultUnit;

            string range1 = ComposeRange(testReport.Result1RangeFrom, testReport.Result1RangeTo, resultUnit);
            string range2 = ComposeRange(testReport.Result2RangeFrom, testReport.Result2RangeTo, resultUnit);
            string range3 = ComposeRange(testReport.Result3RangeFrom, testReport.Result3RangeTo, resultUnit);

            return AppendNonEmptyValues(range1, range2, range3);
        }

        /// <summary>
        /// Both bounds use the invariant culture, so 1.5 and 10 with unit ppb give "1.5 - 10 ppb"
        /// in any locale.
        /// </summary>
        private static string ComposeRange(double? rangeFrom, double? rangeTo, string? resultUnit)
        {
            if (rangeFrom is not null && rangeTo is not null && !string.IsNullOrWhiteSpace(resultUnit))
            {
                string sRangeFrom = rangeFrom?.ToString(CultureInfo.InvariantCulture);
                string sRangeTo = rangeTo?.ToString(CultureInfo.InvariantCulture);
                return $"{sRangeFrom} - {sRangeTo} {resultUnit}";
            }

            return "";
        }

        /// <summary>
        /// Keeps the values whose ToString is not blank and formats each with the invariant
        /// culture; nulls are dropped.
        /// </summary>
        public static IReadOnlyCollection<string> GetNonEmptyValues(params object[] values) =>
            values
                .Where(x => !string.IsNullOrWhiteSpace(x?.ToString()))
                .Select(x => string.Create(CultureInfo.InvariantCulture, $"{x}"))
                .ToArray();

        public static string AppendNonEmptyValues(params object[] values)
        {
            var nonEmptyValues = GetNonEmptyValues(values);
            return string.Join(EmptySpaceSeparator, nonEmptyValues);
        }

        /// <summary>
        /// Joining five null strings with ' ' yields four spaces.
        /// </summary>
        public static readonly string EmptySpaceSeparator = string.Join(' ', new string[5]);
    }
}
