namespace RenteVik.Dalvevex.Application.Records;

public record DalvevexInstrumentConstants
{
	public const int Port = 12000;
	/// <summary>
	/// The text a reader answers on Port when it is broadcast; no file of the program named it.
	/// </summary>
	public const string DiscoveryKey = "<discovery-key>";

	/// <summary>
	/// These are remote paths with forward slashes. Some end in a slash and some do not, so check
	/// before joining.
	/// </summary>
	public const string InterfaceDirectory = "/home/rex/GUInterface1080/";
	/// <summary>
	/// The database folder lies inside InterfaceDirectory.
	/// </summary>
	public const string DatabaseDirectory = "/home/rex/GUInterface1080/db/";
	public const string DatabaseFilename = "db1080.db";

	public const string ArchivedImagesDirectory = "/home/rex/ArchivedResults/";

	public const string FirmwareDestinationDirectory = "/home/DravatiaDCA/SWUpdate";
	public const string IdentityDestinationDirectory = "/home/DravatiaDCA/";

	public const string QCDirectory = "/home/rex/QC";

	public const string IdentityFilename = "identity.json";

	public const string AccessUsername = "DravatiaDCA";

	public const string DefaultUserCredentials = "<default-user-password>";
	public const string Key                    = "<key>";
}
