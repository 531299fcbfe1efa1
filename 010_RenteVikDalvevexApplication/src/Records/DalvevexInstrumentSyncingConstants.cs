/*
 * Sync constants: the names of the dump and image directories and a one-minute automatic sync
 * period.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record DalvevexInstrumentSyncingConstants
{
	public const string DatabaseDumpsDirectoryName = "InstrumentDataDumps";
	public const string ReadingImagesDirectoryName = "TestReportImages";

	public const int AutomaticSyncPeriodInMinutes = 1;
}
