/*
 * An Entity Framework Core context over a SQLite database, whose file path comes from
 * DatabaseConnectionSource, exposes the reader-side tables. The entity model comes from
 * ConfigureReaderEntities, and the column check is handed to an extension helper.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Infrastructure.Context;

public class ReaderDataContext : DbContext, IReaderDataContext, RenteVik.Dalvevex.Application.Services.ReaderCommunication.IReaderDataContext, IScopedDependency
{
    public string DatabaseConnectionSource { get; set; }

    public DbSet<Commodity> Commodities { get; set; }

    public DbSet<Lot> Lots { get; set; }

    public DbSet<Method> Methods { get; set; }

    public DbSet<Reading> Readings { get; set; }

    public DbSet<Toxin> Toxins { get; set; }

    public DbSet<ToxinRange> Toxinranges { get; set; }

    public DbSet<Product> Products { get; set; }

    /// <summary>
    /// This constructor leaves DatabaseConnectionSource null, so it must be set before the first
    /// use, when OnConfiguring reads it.
    /// </summary>
    public ReaderDataContext()
    {
    }

    public ReaderDataContext(DbContextOptions<ReaderDataContext> options, string databaseConnectionSource) : base(options)
    {
        DatabaseConnectionSource = databaseConnectionSource;
    }

    public bool CheckIfColumnOnTableExists(string table, string column) => ReaderDataContextExtensions.CheckIfColumnOnTableExists(this, table, column);

    public Task CloseConnectionAsync() => Database.CloseConnectionAsync();

    public async Task DisposeOfAsync() => await DisposeAsync();

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Options given to the second constructor take precedence. Only an unconfigured context
        // builds a SQLite connection string from the path, with pooling turned off so a closed
        // connection is not kept open in a pool.
        if (!optionsBuilder.IsConfigured)
        {
            optionsBuilder.UseSqlite("Data Source=" + DatabaseConnectionSource + ";Pooling = false");
        }
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The model has no mappings of its own, so every table, key and column setting for the
        // DbSets above comes from this call.
        global::Migrations.ModelBuilderExtensions.ConfigureReaderEntities(modelBuilder);
    }
}
