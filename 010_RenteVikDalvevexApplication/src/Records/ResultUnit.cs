/*
 * String constants for the three result units, one of them the percent sign.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record ResultUnit
{
	public const string PPB = "PPB";
	public const string PPM = "PPM";
	public const string Percentage = "%";
}
