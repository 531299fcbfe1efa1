using System.Globalization;
using System.Windows.Media;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

// Extension methods the UI's callers reach through the namespaces they import.

namespace RenteVik.Dalvevex.Domain.Entities
{
    public static class TestExtensions
    {
        /// <summary>A test's acceptance thresholds as "lower - upper" (invariant culture); empty without a test or thresholds.</summary>
        public static string GetThresholdString(this Test? test)
        {
            if (test is null)
                return string.Empty;

            var thresholds = new[] { test.LowerThreshold, test.UpperThreshold }
                .Where(t => t.HasValue)
                .Select(t => t!.Value.ToString(CultureInfo.InvariantCulture));
            return string.Join(" - ", thresholds);
        }
    }
}

namespace RenteVik.Dalvevex.Application.Extensions
{
    public static class ResultInterpretationExtensions
    {
        /// <summary>
        /// Interprets a result against its test. A result outside the quantification range ("&lt; from",
        /// "&gt; to") counts as the range's end. Allergen tests give Positive at or above the lower threshold,
        /// else Negative; other tests NotAccepted above the upper threshold, AcceptedWarning above the lower
        /// one, else Accepted. No number, or no test, gives no interpretation.
        /// </summary>
        public static TestInterpretation? Interpret(this string? result, Test? test, double? resultRangeFrom, double? resultRangeTo)
        {
            if (test is null || string.IsNullOrWhiteSpace(result)
                || !double.TryParse(result.StripUnitAndSigns().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return null;

            if (resultRangeFrom.HasValue && value < resultRangeFrom.Value)
                value = resultRangeFrom.Value;
            if (resultRangeTo.HasValue && value > resultRangeTo.Value)
                value = resultRangeTo.Value;

            if (test.TestMode is TestMode.Allergen or TestMode.Allergens)
                return value >= test.LowerThreshold ? TestInterpretation.Positive : TestInterpretation.Negative;

            if (value > test.UpperThreshold)
                return TestInterpretation.NotAccepted;
            return value > test.LowerThreshold ? TestInterpretation.AcceptedWarning : TestInterpretation.Accepted;
        }
    }
}

namespace RenteVik.DataManager.Shared.Extensions
{
    public static class BrushExtensions
    {
        /// <summary>A colour stored as an RGB number (0xRRGGBB) as an opaque brush.</summary>
        public static SolidColorBrush ConvertToBrush(this int color)
            => new(Color.FromRgb((byte)(color >> 16), (byte)(color >> 8), (byte)color));
    }
}

namespace RenteVik.DataManager.Shared.Core.Helpers
{
    public static class LocalizeExtensions
    {
        /// <summary>The key's text in the UI language (Localize.GetValue).</summary>
        public static string GetValue(this string key) => Localize.GetValue(key);

        /// <summary>The commodity or method name in the UI language (Localize.GetCommodityMethodValue).</summary>
        public static string GetCommodityMethodValue(this string name) => Localize.GetCommodityMethodValue(name);
    }
}
