/*
 * Holds the name under which the database connection string is looked up.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record DalvevexDatabaseConstants
{
	public const string ConnectionString = "DalvevexDefaultConnection";
}
