/*
 * Entity Framework Core context for a separate export database holding metadata, test reports and
 * readers; ConfigureExportEntities sets up its model.
 */
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Export;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using Microsoft.EntityFrameworkCore;

namespace RenteVik.Dalvevex.Infrastructure.Context;

public class ExportDataContext : DbContext, IExportDataContext
{
    public string? DatabaseConnectionSource { get; set; }

    public DbSet<ExportMetadata> Metadata { get; set; }

    public DbSet<ExportTestReport> Reports { get; set; }

    public DbSet<ExportReader> Readers { get; set; }

    public ExportDataContext(DbContextOptions<ExportDataContext> options) : base(options)
    {
        // Each construction creates the database and its schema if they do not exist yet; no
        // migrations are applied.
        Database.EnsureCreated();
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ConfigureExportEntities();
    }
}
