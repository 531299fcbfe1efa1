/*
 * Entity Framework Core context that exposes the Cytoquant entity sets and applies pending
 * migrations. Its model comes from the ConfigureEntities extension on the model builder.
 * Asynchronous saves are serialized process-wide and skipped when nothing is tracked as changed.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Infrastructure.Context;
 
public class DataContext(DbContextOptions<DataContext> options) : DbContext(options), IDataContext, IScopedDependency
{
    public DbSet<Measurement> Measurements { get; set; }
    public DbSet<Plan> Plans { get; set; }
    public DbSet<Location> Locations { get; set; }
    public DbSet<LocationNode> LocationNodes { get; set; }
    public DbSet<PlanLocation> PlanLocations { get; set; }
    public DbSet<Instrument> Instruments { get; set; }
    public DbSet<Operator> Operators { get; set; }
    
    /// <summary>
    /// Checks the change tracker on each read, so it reflects every tracked entity modified since
    /// the last save.
    /// </summary>
    public bool HasChanges => ChangeTracker.HasChanges();

    public void Migrate() => Database.Migrate();

    protected override void OnModelCreating(ModelBuilder modelBuilder) => modelBuilder.ConfigureEntities();

    /// <summary>
    /// Static, so one semaphore with a count of one is shared by every DataContext instance in the
    /// process, letting only one SaveChangesAsync write at a time.
    /// </summary>
    private static readonly SemaphoreSlim _lockFlag = new(1); 

    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        // Waiting happens before the try block, so a cancelled wait throws without calling Release
        // on a slot it never took.
        await _lockFlag.WaitAsync(cancellationToken);

        var result = 0; 
        
        try
        {
            // When nothing is tracked as changed, the database call is skipped and 0 is returned.
            if (!HasChanges)
            {
                return await Task.FromResult(result); 
            }
            
            result = await base.SaveChangesAsync(cancellationToken);
        }
        finally
        {
            // Runs on success, early return or exception, so a failed save never leaves the lock
            // held.
            _lockFlag.Release();
        }

        return result;
    }
}
