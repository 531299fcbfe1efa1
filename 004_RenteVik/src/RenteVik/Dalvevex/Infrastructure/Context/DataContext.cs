/*
 * Entity Framework Core context for the main application tables, with startup migration and
 * helpers for transactional work. Migrate hands off to MigrationHelper when a pending migration
 * needs a hand-written SQL script, and otherwise lets EF apply everything.
 * ExecuteInTransactionAsync runs a caller's work, saves tracked changes and commits, all in one
 * transaction. The generic overload reuses it and hands back the work's result. DataContextFactory
 * builds the same context for EF design-time tooling.
 */
using System.Linq.Expressions;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using RenteVik.Dalvevex.Infrastructure.Helpers;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.Logging;

namespace RenteVik.Dalvevex.Infrastructure.Context;

public sealed class DataContext(DbContextOptions<DataContext> options) :
    DbContext(options), IDataContext, ITransientDependency
{
    public DbSet<AVProReader> AVProReaders { get; set; }
    public DbSet<LimsIntegration> LimsIntegrations { get; set; }
    public DbSet<Setting> Settings { get; set; }
    public DbSet<TestReport> TestReports { get; set; }
    public DbSet<TestReportImage> TestReportImages { get; set; }
    public DbSet<Repository> Repositories { get; set; }
    public DbSet<Domain.Entities.Repositories.ExportedReports> ExportedResults { get; set; }
    public DbSet<DownloadedFile> DownloadedFiles { get; set; }
    public DbSet<Test> Tests { get; set; }
    public DbSet<TestRange> TestRanges { get; set; }
    public DbSet<Graph> Graphs { get; set; }
    /// <summary>
    /// True when the change tracker holds any added, modified or deleted entity that has not been
    /// saved yet.
    /// </summary>
    public bool HasChanges => ChangeTracker.HasChanges();

    /// <summary>
    /// Only one path runs. If any pending migration is listed by MigrationHelper, that helper
    /// applies every pending migration one by one and this method returns. Otherwise
    /// Database.Migrate applies them all at once.
    /// </summary>
    public void Migrate(ILogger logger)
    {
        if (MigrationHelper.CheckPendingMigrations(Database))
        {
            MigrationHelper.ExecuteMigrations(Database, logger);
            return;
        }

        logger.LogInformation("Beginning simple migrations");
        Database.Migrate();
        logger.LogInformation("Migrations finished");
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ConfigureEntities();
    }

    public async Task ExecuteInTransactionAsync(Func<CancellationToken, Task> task, CancellationToken cancellationToken)
    {
        var transaction = await Database.BeginTransactionAsync(cancellationToken);
        try
        {
            await task(cancellationToken).ConfigureAwait(false);
            // Saving before the commit puts the changes tracked during the callback inside this
            // transaction; without it they would still be unsaved when the transaction commits.
            await SaveChangesAsync(cancellationToken);
            await transaction.CommitAsync(cancellationToken);
        }
        catch
        {
            // A failure in the callback, the save or the commit rolls the transaction back and
            // rethrows the original exception.
            await transaction.RollbackAsync(cancellationToken);
            throw;
        }
        finally
        {
            await transaction.DisposeAsync();
        }
    }

    public async Task<T?> ExecuteInTransactionAsync<T>(Func<CancellationToken, Task<T>> task,
        CancellationToken cancellationToken)
    {
        var data = default(T);
        // The closure captures the result. If anything throws, the exception propagates and no
        // value is returned.
        await ExecuteInTransactionAsync(async c => { data = await task(c); }, cancellationToken).ConfigureAwait(false);
        return data;
    }
}

/// <summary>
/// Pairs an entity id with a snapshot of its property values; both are fixed after construction.
/// </summary>
public class DataContextChanges(Guid id, PropertyValues currentValues)
{
    public Guid Id { get; private set; } = id;
    public PropertyValues CurrentValues { get; private set; } = currentValues;
}

/// <summary>
/// This is the design-time factory used by EF tooling. Configuration is read from the current
/// directory and the environment, using the "DalvevexDefaultConnection" connection string.
/// </summary>
public class DataContextFactory : DataContextFactoryBase, IDesignTimeDbContextFactory<DataContext>
{
    private readonly IConfiguration _configuration;

    public DataContextFactory()
    {
        var builder = new ConfigurationBuilder();
        _configuration = builder.GetConfiguration();
    }

    public DataContext CreateDbContext(string[] args)=> CreateDbContext<DataContext>(_configuration, "DalvevexDefaultConnection");
}
