/*
 * Holds the database connection name as a compile-time constant.
 */
namespace RenteVik.Dalvevex.Application.Records;

public record DalvevexDatabaseConstants
{
    public const string ConnectionString = "DalvevexDefaultConnection";
}
