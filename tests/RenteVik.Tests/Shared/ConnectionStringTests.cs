/*
 * Checks how ConnectionString.GetConnectionString reads a named entry: a full path is kept as the
 * data source along with its options, a bare file name is placed in the shared location, and a
 * name missing from the configuration throws.
 */
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Tests.Shared;

public class ConnectionStringTests
{
    /// <summary>
    /// The configuration holds a single ConnectionStrings:name entry, as a settings file would.
    /// </summary>
    private static IConfiguration Configuration(string name, string value)
        => new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { [$"ConnectionStrings:{name}"] = value }).Build();

    [Fact]
    public void A_configured_database_path_becomes_the_connection_s_data_source()
    {
        var path = Path.Combine(Path.GetTempPath(), "rentevik", "dalvevex.db");

        var connectionString = ConnectionString.GetConnectionString(Configuration("DalvevexDefaultConnection", $"Data Source={path};Pooling=False"), "DalvevexDefaultConnection");

        // Parsed back with SqliteConnectionStringBuilder, so keys are compared rather than exact
        // text.
        var builder = new SqliteConnectionStringBuilder(connectionString);
        Assert.Equal(path, builder.DataSource);
        Assert.False(builder.Pooling);
    }

    [Fact]
    public void A_bare_file_name_is_placed_in_the_shared_location()
    {
        var connectionString = ConnectionString.GetConnectionString(Configuration("CytoquantDefaultConnection", "cytoquant.db"), "CytoquantDefaultConnection");

        // Only the data source is compared: the bare name must be joined to GetSharedLocation.
        Assert.Equal(Path.Combine(ConnectionString.GetSharedLocation(), "cytoquant.db"), new SqliteConnectionStringBuilder(connectionString).DataSource);
    }

    [Fact]
    public void An_unconfigured_name_is_an_error()
    {
        // Only "Other" is configured, so looking up the Dalvevex name throws.
        Assert.Throws<InvalidOperationException>(() => ConnectionString.GetConnectionString(Configuration("Other", "x.db"), "DalvevexDefaultConnection"));
    }
}
