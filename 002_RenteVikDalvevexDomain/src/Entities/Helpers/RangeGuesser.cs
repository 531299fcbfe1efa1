using System.Globalization;

namespace RenteVik.Dalvevex.Domain.Entities.Helpers;

/// <summary>
/// Works out the quantification range of one result slot of a report. Bounds stored on the report
/// win; a bound the report lacks is taken from the test's ranges: the range that holds the
/// numeric result, else the primary range, else the first range in order. Without a test or
/// ranges the missing bound stays null.
/// </summary>
public class RangeGuesser
{
    public double? RangeStart { get; }
    public double? RangeEnd { get; }

    public RangeGuesser(double? rangeFrom, double? rangeTo, string? result, Test? test)
    {
        RangeStart = rangeFrom;
        RangeEnd = rangeTo;
        if (rangeFrom.HasValue && rangeTo.HasValue)
            return;

        var ranges = test?.Ranges?
            .Where(r => r.RangeStart.HasValue && r.RangeEnd.HasValue)
            .OrderBy(r => r.Order)
            .ToList();
        if (ranges is null || ranges.Count == 0)
            return;

        var value = ParseResult(result);
        var guessed = (value.HasValue ? ranges.FirstOrDefault(r => value >= r.RangeStart && value <= r.RangeEnd) : null)
                      ?? ranges.FirstOrDefault(r => r.IsPrimary)
                      ?? ranges[0];

        RangeStart ??= guessed.RangeStart;
        RangeEnd ??= guessed.RangeEnd;
    }

    /// <summary>
    /// Results are plain numbers or a comparison such as "&lt; 3.2" or "&gt; 12.5"; other text
    /// ("Invalid", empty) has no value.
    /// </summary>
    private static double? ParseResult(string? result)
    {
        if (string.IsNullOrWhiteSpace(result))
            return null;
        var text = result.Trim().TrimStart('<', '>').Trim();
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : null;
    }
}
