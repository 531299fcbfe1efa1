/*
 * Entity Framework Core context exposing the measurement, plan, location, instrument and operator
 * sets, with lazy-loading proxies enabled and model setup handed to a ModelBuilder extension.
 * Async saves pass through one process-wide semaphore so only one runs at a time, and a save with
 * no tracked changes returns zero without touching the database.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Infrastructure.Context;

public class DataContext : DbContext, IDataContext, ITransientDependency
{
    /// <summary>
    /// Static, so its single slot is shared by every DataContext in the process rather than per
    /// instance.
    /// </summary>
    private static readonly SemaphoreSlim _lockFlag = new(1);

    public DataContext(DbContextOptions<DataContext> options) : base(options)
    {
    }

    public DbSet<Measurement> Measurements { get; set; } = default!;

    public DbSet<Plan> Plans { get; set; }

    public DbSet<Location> Locations { get; set; } = default!;

    public DbSet<LocationNode> LocationNodes { get; set; } = default!;

    public DbSet<PlanLocation> PlanLocations { get; set; } = default!;

    public DbSet<Instrument> Instruments { get; set; } = default!;

    public DbSet<Operator> Operators { get; set; } = default!;

    public bool HasChanges => ChangeTracker.HasChanges();

    public void Migrate()
    {
        Database.Migrate();
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        optionsBuilder.UseLazyLoadingProxies();
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ConfigureEntities();
    }

    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        // The wait sits outside the try, so a cancelled wait throws without calling Release and
        // over-counting the semaphore.
        await _lockFlag.WaitAsync(cancellationToken);

        var rows = 0;

        try
        {
            // When nothing is tracked as added, modified or deleted, rows stays 0 and the finally
            // block still releases the lock.
            if (!HasChanges)
            {
                return await Task.FromResult(rows);
            }

            rows = await base.SaveChangesAsync(cancellationToken);
        }
        finally
        {
            _lockFlag.Release();
        }

        return rows;
    }
}
