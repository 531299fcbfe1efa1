/*
 * Entity Framework Core context over four entity sets that builds its model from a shared
 * configuration method, applies pending migrations on request, and runs caller work in a database
 * transaction, saving and committing on success or rolling back on failure.
 */
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Dalvevex.Infrastructure.Context;

public sealed class DataContext : DbContext, IDataContext, ITransientDependency
{
    public DbSet<AVProReader> AVProReaders { get; set; }

    public DbSet<LimsIntegration> LimsIntegrations { get; set; }

    public DbSet<Setting> Settings { get; set; }

    public DbSet<TestReport> TestReports { get; set; }

    /// <summary>
    /// Reports whether the change tracker holds unsaved edits in any set.
    /// </summary>
    public bool HasChanges => ChangeTracker.HasChanges();

    public DataContext(DbContextOptions<DataContext> options) : base(options)
    {
    }

    public void Migrate() => this.Database.Migrate();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
        => ModelBuilderExtensions.ConfigureDalvevexEntities(modelBuilder);

    public async Task ExecuteInTransactionAsync(Func<CancellationToken, Task> task, CancellationToken cancellationToken)
    {
        await using var transaction = await this.Database.BeginTransactionAsync(cancellationToken);
        try
        {
            await task(cancellationToken)
                .ConfigureAwait(false);

            // Saving here flushes the caller's tracked changes inside the open transaction, so
            // they commit or roll back together.
            await SaveChangesAsync(cancellationToken);

            await transaction.CommitAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            await transaction.RollbackAsync(cancellationToken);

            // Rethrowing via ExceptionDispatchInfo keeps the original stack trace after the
            // rollback.
            ExceptionDispatchInfo.Capture(ex).Throw();
        }
    }

}
