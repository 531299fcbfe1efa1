/*
 * Builds the Entity Framework Core model for the Cytoquant database. It sets up the location tree,
 * the plan-to-location join and JSON text columns for a measurement's error data, then makes every
 * reference-typed column nullable. ConfigureEntities must be called on the ModelBuilder during
 * model creation; HasJsonConversion serves only its two JSON properties.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Infrastructure.Context;

public static class ModelBuilderExtensions
{
    /// <summary>
    /// The Cytoquant model: the location tree, plans with their ordered locations, and the
    /// measurements' error lists stored as JSON text.
    /// </summary>
    public static void ConfigureEntities(this ModelBuilder modelBuilder)
    {
        // A node with a null ParentNodeId is a root, which is why this relation is optional and
        // the migration's ParentNodeId column is nullable.
        modelBuilder.Entity<LocationNode>()
            .HasOne(n => n.ParentNode)
            .WithMany(n => n.ChildNodes)
            .HasForeignKey(n => n.ParentNodeId)
            .IsRequired(false);

        modelBuilder.Entity<Location>()
            .HasOne(l => l.LocationNode)
            .WithMany(n => n.Locations)
            .HasForeignKey(l => l.LocationNodeId);

        modelBuilder.Entity<PlanLocation>()
            .HasOne(pl => pl.Plan)
            .WithMany(p => p.PlanLocations)
            .HasForeignKey(pl => pl.PlanId);

        modelBuilder.Entity<PlanLocation>()
            .HasOne(pl => pl.Location)
            .WithMany(l => l.PlanLocations)
            .HasForeignKey(pl => pl.LocationId);

        modelBuilder.Entity<Measurement>().Property(m => m.Errors).HasJsonConversion();
        modelBuilder.Entity<Measurement>().Property(m => m.ErrorParameters).HasJsonConversion();

        // The entities were written without nullable annotations: their text and list columns may
        // hold null (e.g. an instrument without a name, a measurement without errors).
        foreach (var property in modelBuilder.Model.GetEntityTypes()
                     .SelectMany(t => t.GetProperties())
                     .Where(p => !p.ClrType.IsValueType))
        {
            // Value-typed properties such as Guid keys, DateTime and bool are skipped and keep
            // their non-null columns, as the migration shows.
            property.IsNullable = true;
        }
    }

    /// <summary>
    /// Stores the value as JSON text using default serializer options. The comparer compares and
    /// hashes by that text and takes snapshots by a serialize-then-deserialize round trip, so edits
    /// made inside an existing list are still detected as changes.
    /// </summary>
    private static void HasJsonConversion<T>(this PropertyBuilder<T> property)
    {
        property.HasConversion(
            v => JsonSerializer.Serialize(v, (JsonSerializerOptions?)null),
            v => JsonSerializer.Deserialize<T>(v, (JsonSerializerOptions?)null)!,
            new ValueComparer<T>(
                (a, b) => JsonSerializer.Serialize(a, (JsonSerializerOptions?)null) == JsonSerializer.Serialize(b, (JsonSerializerOptions?)null),
                v => JsonSerializer.Serialize(v, (JsonSerializerOptions?)null).GetHashCode(),
                v => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(v, (JsonSerializerOptions?)null), (JsonSerializerOptions?)null)!));
    }
}
