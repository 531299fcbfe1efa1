/*
 * Holds one constant, ConnectionString, whose value is CytoquantDefaultConnection.
 */
namespace RenteVik.Cytoquant.Application.Records;

public record CytoquantDatabaseConstants
{
    public const string ConnectionString = "CytoquantDefaultConnection";
}
