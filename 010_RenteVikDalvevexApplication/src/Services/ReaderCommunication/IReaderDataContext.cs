/*
 * Declares a database context for a reader's own database, with sets for commodities, lots,
 * methods, readings, toxin ranges, toxins and products.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services.ReaderCommunication;

public interface IReaderDataContext: IDisposable, IScopedDependency
{
    /// <summary>
    /// Holds the connection source that the context uses to reach the reader database.
    /// </summary>
    string DatabaseConnectionSource { get; set; }
    
    // SQL declaration
    DbSet<Commodity> Commodities { get; set; }
    DbSet<Lot> Lots { get; set; }
    DbSet<Method> Methods { get; set; }
    DbSet<Reading> Readings { get; set; }
    DbSet<ToxinRange> Toxinranges { get; set; }
    DbSet<Toxin> Toxins { get; set; }
    DbSet<Product> Products { get; set; }

    /// <summary>
    /// Reports whether the named column exists on the named table.
    /// </summary>
    bool CheckIfColumnOnTableExists(string table, string column);
    
    /// <summary>
    /// Asynchronous close and dispose, alongside the synchronous Dispose from IDisposable.
    /// </summary>
    Task CloseConnectionAsync();
    
    Task DisposeOfAsync();
}
