using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Export;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public static class ModelBuilderExtensions
{
    /// <summary>
    /// The Dalvevex model: readers and their reports, each report with its image and up to three
    /// tests, tests with their ranges, repositories with their exported and downloaded files, and
    /// the dashboard graphs. Column names follow the migrations the program shipped before.
    /// </summary>
    public static void ConfigureEntities(this ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AVProReader>(b =>
        {
            b.HasIndex(r => r.SerialNumber).IsUnique();
            b.Property(r => r.LastIdentityReadDate).HasColumnName("LastIdentityUpdateTime");
        });

        modelBuilder.Entity<LimsIntegration>().HasIndex(l => l.LimsName).IsUnique();
        // The setting's LIMS link is a plain column: a new setting has none, so no foreign key holds it.
        modelBuilder.Entity<Setting>().Ignore(s => s.LimsIntegration);
        modelBuilder.Entity<LimsIntegration>().Ignore(l => l.Settings);

        modelBuilder.Entity<TestReport>(b =>
        {
            b.HasOne(r => r.Reader).WithMany(r => r.TestReports).HasForeignKey(r => r.ReaderId);
            b.HasOne(r => r.ReportImage).WithOne(i => i.TestReport).HasForeignKey<TestReport>(r => r.ReportImageId)
                .OnDelete(DeleteBehavior.SetNull);
            b.HasOne(r => r.Test1).WithMany(t => t.TestReports1).HasForeignKey(r => r.Test1Id).OnDelete(DeleteBehavior.SetNull);
            b.HasOne(r => r.Test2).WithMany(t => t.TestReports2).HasForeignKey(r => r.Test2Id).OnDelete(DeleteBehavior.SetNull);
            b.HasOne(r => r.Test3).WithMany(t => t.TestReports3).HasForeignKey(r => r.Test3Id).OnDelete(DeleteBehavior.SetNull);
            b.HasIndex(r => r.IsArchived);
        });

        modelBuilder.Entity<Test>().HasMany(t => t.Ranges).WithOne(r => r.Test).HasForeignKey(r => r.TestId);

        modelBuilder.Entity<Repository>(b =>
        {
            b.HasMany(r => r.DownloadedFiles).WithOne(f => f.Repository).HasForeignKey(f => f.RepositoryId);
            b.HasMany(r => r.ExportedResults).WithOne(e => e.Repository).HasForeignKey(e => e.RepositoryId);
        });

        modelBuilder.Entity<ExportedReports>().ToTable("ExportedResults");
        modelBuilder.Entity<Graph>().ToTable("Graphs");
        modelBuilder.AllowNullText();
    }

    /// <summary>
    /// An exported database: its metadata row, the exported reports and their readers.
    /// </summary>
    public static void ConfigureExportEntities(this ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ExportMetadata>().ToTable("Metadata");
        modelBuilder.Entity<ExportTestReport>().ToTable("Reports");
        modelBuilder.Entity<ExportReader>().ToTable("Readers");
        modelBuilder.AllowNullText();
    }

    /// <summary>
    /// The entities predate nullable annotations: their text and binary columns may be empty, as in
    /// the program's earlier databases.
    /// </summary>
    internal static void AllowNullText(this ModelBuilder modelBuilder)
    {
        foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetProperties())
                     .Where(p => (p.ClrType == typeof(string) || p.ClrType == typeof(byte[])) && !p.IsKey()))
        {
            property.IsNullable = true;
        }
    }
}
