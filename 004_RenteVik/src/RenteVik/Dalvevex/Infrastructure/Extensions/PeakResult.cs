namespace RenteVik.Dalvevex.Infrastructure.Extensions;

/// <summary>
/// One test line of a reading, as ReadingExtensions takes it from the reading's JSON.
/// </summary>
public record PeakResult(string? Result, string? Unit)
{
    public double? RangeFrom { get; init; }
    public double? RangeTo { get; init; }
    public double? TestPeakArea { get; init; }
    public double? Quotient { get; init; }
}
