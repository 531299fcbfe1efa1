/*
 * Optional numeric range with a unit; the parameterless constructor leaves all three fields null.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record ResultRange
{
	public readonly double? From;
	public readonly double? To;
	public readonly string? Unit;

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
