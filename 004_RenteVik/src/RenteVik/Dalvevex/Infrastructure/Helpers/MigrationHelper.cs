/*
 * Applies pending migrations one at a time, running SQL scripts embedded in the assembly in place
 * of selected migrations. When a listed migration ran, it compacts the database afterwards.
 * CheckPendingMigrations tells the caller whether this path is needed. ExecuteMigrations then
 * walks the pending list, sending each name either to a transactional raw SQL run or to EF's
 * migrator.
 */
using System.Diagnostics;
using System.Reflection;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Logging;

namespace RenteVik.Dalvevex.Infrastructure.Helpers;

public static class MigrationHelper
{
    /// <summary>
    /// Pending migrations named here are applied by running an embedded SQL script instead of EF's
    /// generated migration; each needs a matching case in GetMigrationScript.
    /// </summary>
    private static readonly ICollection<string> _migrationScripts = new List<string>
    {
        "20250125154237_SplitTestReports"
    };

    /// <summary>
    /// If any pending migration is named here, VACUUM runs once after the whole list has been
    /// applied.
    /// </summary>
    private static readonly ICollection<string> _vacuumScripts = new List<string>
    {
        "20250125154237_SplitTestReports"
    };

    public static bool CheckPendingMigrations(this DatabaseFacade database) => database.CheckIfMigrationExists(_migrationScripts);

    public static void ExecuteMigrations(DatabaseFacade database, ILogger logger)
    {
        var stopwatch = new Stopwatch();
        stopwatch.Start();
        var pendingMigrations = database.GetPendingMigrations().ToList();
        logger.LogInformation("Beginning complex migrations");
        var vacuum = false;
        foreach (var migration in pendingMigrations)
        {
            if (_vacuumScripts.Contains(migration))
            {
                vacuum = true;
            }

            if (_migrationScripts.Contains(migration))
            {
                logger.LogInformation("Executing script migration: {Migration}", migration);
                var script = GetMigrationScript(migration);
                ExecuteSqlScript(database, script);
            }
            else
            {
                logger.LogInformation("Executing migration: {Migration}", migration);
                // Migrate with a target name moves the schema to that migration, applying any
                // earlier ones that are not yet applied.
                database.GetService<IMigrator>().Migrate(migration);
            }
        }

        logger.LogInformation("Migrations finished");

        if (vacuum)
        {
            logger.LogInformation("Optimizing DB");
            OptimizeDatabase(database);
            logger.LogInformation("Optimization finished");
        }
        stopwatch.Stop();
    }

    private static void ExecuteSqlScript(DatabaseFacade database, string sqlScript)
    {
        // A failing script is rolled back and the exception rethrown, which stops
        // ExecuteMigrations before later migrations run.
        using var transaction = database.BeginTransaction();
        try
        {
            database.ExecuteSqlRaw(sqlScript);
            transaction.Commit();
        }
        catch
        {
            transaction.Rollback();
            throw;
        }
    }

    private static string GetMigrationScript(string migrationName)
    {
        if (migrationName == "20250125154237_SplitTestReports")
        {
            return ReadSqlScriptFromResource("RenteVik.Dalvevex.Infrastructure.Scripts.SeparateImageFromTestReports.sql");
        }

        // Names without a case get an empty script.
        return string.Empty;
    }

    private static string ReadSqlScriptFromResource(string resourceName)
    {
        var assembly = Assembly.GetExecutingAssembly();
        // The resource name is the embedded file's namespace-qualified path. A missing resource
        // throws InvalidOperationException rather than returning an empty script.
        using var stream = assembly.GetManifestResourceStream(resourceName) ?? throw new InvalidOperationException($"Resource sql scripts '{resourceName}' not found.");
        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }

    public static void OptimizeDatabase(DatabaseFacade database)
    {
        // VACUUM rebuilds the database file to reclaim unused space.
        database.ExecuteSqlRaw("VACUUM");
    }
}
