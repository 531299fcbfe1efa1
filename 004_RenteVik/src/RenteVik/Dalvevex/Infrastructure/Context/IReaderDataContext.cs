/*
 * Describes an Entity Framework Core data context over a reader's data, with one settable DbSet
 * per reader entity type. Implementations must be disposed after use.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Interfaces;
using System;
using Method = RenteVik.Dalvevex.Domain.Entities.Reader.Method;

namespace RenteVik.Dalvevex.Infrastructure.Context;
public interface IReaderDataContext : IDisposable, IScopedDependency
{
    /// <summary>
    /// Settable through the interface, so callers can point a context instance at a different
    /// database source.
    /// </summary>
    public string DatabaseConnectionSource { get; set; }

    DbSet<Commodity> Commodities { get; set; }

    DbSet<Lot> Lots { get; set; }

    DbSet<Method> Methods { get; set; }

    DbSet<Reading> Readings { get; set; }

    DbSet<ToxinRange> Toxinranges { get; set; }

    DbSet<Toxin> Toxins { get; set; }
}
