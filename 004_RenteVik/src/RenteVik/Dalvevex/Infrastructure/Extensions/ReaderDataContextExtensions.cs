/*
 * Checks whether a column exists in an SQLite table by querying sqlite_master, so callers can
 * adapt to older database schemas.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Infrastructure.Context;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public static class ReaderDataContextExtensions
{
    public static bool CheckIfColumnOnTableExists(this ReaderDataContext readerContext, string table, string column)
    {
        using var conn = readerContext.Database.GetDbConnection().CreateCommand();
        // The column check is a text match against the table's stored CREATE statement, so it
        // succeeds whenever the column text appears anywhere in it.
        conn.CommandText = "SELECT 1 FROM sqlite_master WHERE type = 'table' AND name = @table AND sql LIKE '%' || @column || '%'";
        var tableParameter = conn.CreateParameter();
        tableParameter.ParameterName = "@table";
        tableParameter.Value = table ?? string.Empty;
        conn.Parameters.Add(tableParameter);
        var columnParameter = conn.CreateParameter();
        columnParameter.ParameterName = "@column";
        columnParameter.Value = column ?? string.Empty;
        conn.Parameters.Add(columnParameter);
        // The command comes from the raw connection, which has to be opened here before the
        // command runs.
        readerContext.Database.OpenConnection();
        using var result = conn.ExecuteReader();
        return result.HasRows;
    }
}
