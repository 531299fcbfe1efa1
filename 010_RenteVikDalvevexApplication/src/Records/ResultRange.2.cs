/*
 * Record holding an optional lower bound, an upper bound and a unit. The parameterless constructor
 * leaves all three unset.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record ResultRange
{
    public readonly double? From;
    public readonly double? To;
    public readonly string Unit;

    public ResultRange()
    {
    }

    public ResultRange(double? from, double to, string unit)
    {
        From = from;
        To = to;
        Unit = unit;
    }
}
