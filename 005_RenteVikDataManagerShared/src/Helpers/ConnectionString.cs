using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;

namespace RenteVik.DataManager.Shared.Helpers;

/// <summary>
/// Where the apps' SQLite databases live.
/// </summary>
public static class ConnectionString
{
    /// <summary>
    /// The SQLite connection string configured under ConnectionStrings:{name}. The value is a full
    /// connection string ("Data Source=dalvevex.db") or only a file name; a relative file is placed
    /// in the shared location.
    /// </summary>
    public static string GetConnectionString(IConfiguration configuration, string name)
    {
        var configured = configuration.GetConnectionString(name);
        if (string.IsNullOrWhiteSpace(configured))
            throw new InvalidOperationException($"The connection string '{name}' is not configured.");

        var builder = configured.Contains('=')
            ? new SqliteConnectionStringBuilder(configured)
            : new SqliteConnectionStringBuilder { DataSource = configured };

        if (builder.DataSource != ":memory:" && !Path.IsPathRooted(builder.DataSource))
            builder.DataSource = Path.Combine(GetSharedLocation(), builder.DataSource);

        return builder.ToString();
    }

    /// <summary>
    /// The machine-wide folder shared by all users and by both apps.
    /// </summary>
    public static string GetSharedLocation() => FilePathUtilities.ConstructAppDataPath(perUser: false);
}
