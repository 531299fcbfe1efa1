/*
 * Opens an export database file as an ExportDataContext backed by SQLite, built from a folder, a
 * file name and a password.
 */
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.Sqlite;

namespace RenteVik.Dalvevex.Infrastructure.ExportDatabase;

public class ExportDatabaseFactory : IExportDatabaseService, ITransientDependency
{
    public IExportDataContext GetExportDataContext(string path, string databaseName, string password)
    {
        // For example, path "out" and name "a.db" give DataSource=out/a.db on Unix. Pooling is
        // off, so no pooled connection keeps the file open after use.
        var connectionString = $"DataSource={Path.Combine(path, databaseName)};Password={password};Pooling=false";
        var optionsBuilder = new DbContextOptionsBuilder<ExportDataContext>();
        var options = optionsBuilder.UseSqlite(connectionString).Options;

        using (new SqliteConnection(connectionString))
        {
            // The shared location directory is created before the context constructor creates the
            // database.
            var location = ConnectionString.GetSharedLocation();
            Directory.CreateDirectory(location);
        }

        return new ExportDataContext(options);
    }
}
