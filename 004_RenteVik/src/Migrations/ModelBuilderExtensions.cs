/*
 * Maps the reader's entity types to the reader's own table and column names. The lot columns get
 * explicit names first. A regex pass then turns every column that still carries its default
 * PascalCase name into snake_case.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Extensions;

namespace Migrations;

public static class ModelBuilderExtensions
{
    /// <summary>
    /// The reader's own database (copied from the reader): lower-case table names and snake_case
    /// columns, with the lot columns as TestReportFactory's raw query names them.
    /// </summary>
    public static void ConfigureReaderEntities(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Commodity>().ToTable("commodity");
        modelBuilder.Entity<Method>().ToTable("method");
        modelBuilder.Entity<Reading>().ToTable("reading");
        modelBuilder.Entity<Toxin>().ToTable("toxin");
        modelBuilder.Entity<ToxinRange>().ToTable("toxinrange");
        // Product has no key, so Entity Framework Core can read its rows but cannot track or save
        // changes to them.
        modelBuilder.Entity<Product>().ToTable("product").HasNoKey();
        modelBuilder.Entity<Lot>(b =>
        {
            b.ToTable("lot");
            b.Property(l => l.Lotnumber).HasColumnName("lotnumber");
            b.Property(l => l.TestTypeId).HasColumnName("testtype_id");
            b.Property(l => l.QrData).HasColumnName("qrdata");
            b.Property(l => l.StripLotNumber).HasColumnName("strip_lotnumber");
            b.Property(l => l.ProductNumberId).HasColumnName("product_number_id");
        });

        foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetProperties()))
        {
            // Only columns still named after their property are renamed, so the Lot names set
            // above survive. Without them the regex would turn StripLotNumber into
            // strip_lot_number, not strip_lotnumber.
            if (property.GetColumnName() == property.Name)
            {
                // For TestTypeId, an underscore goes before the T and the I, giving Test_Type_Id
                // and then test_type_id. A capital that follows another capital gets no
                // underscore.
                property.SetColumnName(Regex.Replace(property.Name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant());
            }
        }

        modelBuilder.AllowNullText();
    }
}
