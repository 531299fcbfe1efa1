using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Interfaces;

/// <summary>
/// The Cytoquant database as the handlers, validators and the instrument manager use it;
/// implemented by the infrastructure's DataContext.
/// </summary>
public interface IDataContext
{
    DbSet<Measurement> Measurements { get; }
    DbSet<Plan> Plans { get; }
    DbSet<Location> Locations { get; }
    DbSet<LocationNode> LocationNodes { get; }
    DbSet<PlanLocation> PlanLocations { get; }
    DbSet<Instrument> Instruments { get; }
    DbSet<Operator> Operators { get; }

    int SaveChanges();

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
