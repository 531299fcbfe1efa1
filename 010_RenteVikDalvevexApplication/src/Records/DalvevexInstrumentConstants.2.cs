namespace RenteVik.Dalvevex.Application.Records;

/// <summary>
/// Fixed values for reaching the instrument. Being constants, they are copied into each calling
/// assembly at build time, so a change takes effect only after those callers are rebuilt. The
/// database directory lies inside the interface directory, and all paths but the firmware
/// destination end in a slash.
/// </summary>
public record DalvevexInstrumentConstants
{
    /// <summary>
    /// New interface port
    /// </summary>
    public const int Port = 12000;

    /// <summary>
    /// The new interface directory on the instrument
    /// </summary>
    public const string InterfaceDirectory = "/home/deviceuser/GUInterface1080/";

    /// <summary>
    /// The new interface database directory on the instrument
    /// </summary>
    public const string DatabaseDirectory = "/home/deviceuser/GUInterface1080/db/";

    /// <summary>
    /// The new interface database filename on the instrument
    /// </summary>
    public const string DatabaseFilename = "db1080.db";

    /// <summary>
    /// The new interface database change images directory on the instrument
    /// </summary>
    public const string ArchivedImagesDirectory = "/home/deviceuser/ArchivedResults/";

    /// <summary>
    /// The new interface firmware file destination directory on the instrument
    /// </summary>
    public const string FirmwareDestinationDirectory = "/home/DeviceAdmin/SWUpdate";

    /// <summary>
    /// Access username
    /// </summary>
    public const string AccessUsername = "DeviceAdmin";

    /// <summary>
    /// The default access password
    /// </summary>
    public const string DefaultUserCredentials = "<DEFAULT_PASSWORD>";

    /// <summary>
    /// The string encryption key
    /// </summary>
    public const string Key = "<ENCRYPTION_KEY>";
}
