/*
 * Defines the unit labels for results: parts per billion, parts per million and percent.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record ResultUnit
{
    public const string PPB = "PPB";
    public const string PPM = "PPM";
    public const string Percentage = "%";
}
