namespace RenteVik.Dalvevex.Application.Records;

/// <summary>
/// Names here are single folder names, not paths; the period is whole minutes only.
/// </summary>
public record DalvevexInstrumentSyncingConstants
{
    /// <summary>
    /// Automatic pull data sync period in minutes.
    /// </summary>
    public const int AutomaticSyncPeriodInMinutes = 1;

    /// <summary>
    /// The database dumps directory name.
    /// </summary>
    public const string DatabaseDumpsDirectoryName = "InstrumentDataDumps";

    /// <summary>
    /// The reading images directory name.
    /// </summary>
    public const string ReadingImagesDirectoryName = "TestReportImages";
}
