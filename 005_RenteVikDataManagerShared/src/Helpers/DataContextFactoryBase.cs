using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Data.Sqlite;
using System;
using System.IO;

namespace RenteVik.DataManager.Shared.Helpers
{
    /// <summary>
    /// Abstract class containing base wiring and metadata for DB migrations.
    /// </summary>
    public abstract class DataContextFactoryBase
    {
        /// <summary>
        /// Generates an EF object context from given parameters.
        /// Creates only required directory, no data.
        /// </summary>
        /// <typeparam name="T">EF DB context type.</typeparam>
        /// <param name="configuration">Configuration to be used.</param>
        /// <param name="connectionString">Connection string path to be used.</param>
        public virtual T CreateDbContext<T>(IConfiguration configuration, string connectionString) where T : DbContext
        {
            // The connection string is built from the configuration and the given connection
            // string name.
            var connectionStringPath = ConnectionString.GetConnectionString(configuration, connectionString);

            var optionsBuilder = new DbContextOptionsBuilder<T>().UseSqlite(connectionStringPath);

            // The connection is never opened. Only the directory creation inside matters, so
            // SQLite can create the database file there when the context first connects.
            using (var connection = new SqliteConnection(connectionStringPath))
            {
                // Make sure the directory for the Database exists
                Directory.CreateDirectory(ConnectionString.GetSharedLocation());
            }

            // T must have a public constructor taking DbContextOptions<T>, otherwise Activator
            // throws MissingMethodException.
            return (T)Activator.CreateInstance(typeof(T), new[] { optionsBuilder.Options })!;
        }
    }
}
