/*
 * Adds seven nullable double-typed columns to one table on upgrade and drops the same seven on
 * downgrade, with every table, column, type and annotation name read from StringTable rather than
 * written inline. Up and Down pass the same name pairs, so a rollback removes exactly the columns
 * the upgrade created. BuildTargetModel describes the whole model as it stands after this
 * migration: four entity types, their keys and indexes, and two required one-to-many links that
 * delete with Cascade. The seven added columns reappear there as double? properties on the entity
 * mapped to the altered table, so the recorded model matches the schema Up leaves behind.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using StringTables;
using RenteVik.Dalvevex.Infrastructure.Context;

#pragma warning disable CA1505

namespace Migrations;

/// <summary>
/// EF Core binds this migration to DataContext and orders migrations by the id string in the
/// Migration attribute, so that id fixes where this step runs in the sequence.
/// </summary>
[DbContext(typeof(DataContext))]
[Migration("20211004200501_AddAdditionalProPropertiesToTestReport")]
public class AddAdditionalProPropertiesToTestReport : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each column is nullable, so rows already in the table take null and no default value is
        // needed; e.g. a table holding 500 rows ends the upgrade with 500 nulls in each of the
        // seven new columns. The column type GetString43 is the same one the target model gives
        // these properties.
        migrationBuilder.AddColumn<double>(StringTable.GetString70(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        migrationBuilder.AddColumn<double>(StringTable.GetString71(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        migrationBuilder.AddColumn<double>(StringTable.GetString72(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        migrationBuilder.AddColumn<double>(StringTable.GetString73(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        migrationBuilder.AddColumn<double>(StringTable.GetString74(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        migrationBuilder.AddColumn<double>(StringTable.GetString75(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
        // The table argument GetString2 is identical on all seven calls, so only one table
        // changes.
        migrationBuilder.AddColumn<double>(StringTable.GetString76(), StringTable.GetString2(), StringTable.GetString43(), nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping a column discards whatever values were written to it after the upgrade; Down
        // rebuilds none of that data.
        migrationBuilder.DropColumn(StringTable.GetString70(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString71(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString72(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString73(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString74(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString75(), StringTable.GetString2());
        migrationBuilder.DropColumn(StringTable.GetString76(), StringTable.GetString2());
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // A model-level annotation stored alongside the target model rather than on any single
        // entity.
        modelBuilder.HasAnnotation(StringTable.GetString25(), StringTable.GetString68());

        // Entity types are named by string, not CLR type, so this model stands apart from the
        // entity classes as they change later.
        modelBuilder.Entity(StringTable.GetString27(), static entity =>
        {
            // The Guid key is marked as generated when a row is added, so inserts may leave it
            // unset.
            entity.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
            entity.Property<int>(StringTable.GetString89()).HasColumnType(StringTable.GetString40());
            entity.Property<string>(StringTable.GetString90()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString91()).HasColumnType(StringTable.GetString36());
            entity.Property<bool>(StringTable.GetString92()).HasColumnType(StringTable.GetString40());
            entity.Property<bool>(StringTable.GetString69()).HasColumnType(StringTable.GetString40());
            entity.Property<DateTime?>(StringTable.GetString39()).HasColumnType(StringTable.GetString36());
            entity.Property<DateTime?>(StringTable.GetString38()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString66()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString67()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString7()).HasColumnType(StringTable.GetString36());

            // The same property serves as primary key and as a separate unique index; a second
            // unique index follows on another property, so no two rows may share its value.
            entity.HasKey(StringTable.GetString5());
            entity.HasIndex(StringTable.GetString5())
                .IsUnique();

            entity.HasIndex(StringTable.GetString7())
                .IsUnique();

            // ToTable maps this entity to a table name that can differ from the entity name.
            entity.ToTable(StringTable.GetString0());
        });

        // Laid out like the entity above: a generated Guid key, a unique index on it and a second
        // unique index on GetString10.
        modelBuilder.Entity(StringTable.GetString28(), static entity =>
        {
            entity.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString93()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString94()).HasColumnType(StringTable.GetString36());
            entity.Property<bool>(StringTable.GetString95()).HasColumnType(StringTable.GetString40());
            entity.Property<string>(StringTable.GetString10()).HasColumnType(StringTable.GetString36());

            entity.HasKey(StringTable.GetString5());
            entity.HasIndex(StringTable.GetString5())
                .IsUnique();

            entity.HasIndex(StringTable.GetString10())
                .IsUnique();

            entity.ToTable(StringTable.GetString1());
        });

        // Rows of this entity point to a GetString28 row through the Guid property GetString13,
        // which the relationship section below configures.
        modelBuilder.Entity(StringTable.GetString29(), static entity =>
        {
            entity.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString96()).HasColumnType(StringTable.GetString36());
            entity.Property<Guid>(StringTable.GetString13()).HasColumnType(StringTable.GetString36());

            entity.HasKey(StringTable.GetString5());
            entity.HasIndex(StringTable.GetString5())
                .IsUnique();

            // This index on the foreign key is not unique, so many rows may share one parent.
            entity.HasIndex(StringTable.GetString13());

            entity.ToTable(StringTable.GetString3());
        });

        // This entity maps to the table Up alters; its properties GetString70 through GetString76
        // are declared here as double? with column type GetString43, matching the added columns.
        modelBuilder.Entity(StringTable.GetString30(), static entity =>
        {
            entity.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString55()).HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString70()).HasColumnType(StringTable.GetString43());
            entity.Property<byte?>(StringTable.GetString50()).HasColumnType(StringTable.GetString40());
            entity.Property<DateTime>(StringTable.GetString97()).HasColumnType(StringTable.GetString36());
            entity.Property<DateTime>(StringTable.GetString98()).HasColumnType(StringTable.GetString36());
            entity.Property<bool>(StringTable.GetString32()).HasColumnType(StringTable.GetString40());
            entity.Property<string>(StringTable.GetString49()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString99()).HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString71()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString72()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString73()).HasColumnType(StringTable.GetString43());
            entity.Property<string>(StringTable.GetString100()).HasColumnType(StringTable.GetString36());
            entity.Property<Guid>(StringTable.GetString16()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString101()).HasColumnType(StringTable.GetString36());
            // The byte array property has its own column type, GetString84, unlike the string,
            // Guid and date properties that share GetString36.
            entity.Property<byte[]>(StringTable.GetString102()).HasColumnType(StringTable.GetString84());
            entity.Property<string>(StringTable.GetString18()).HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString48()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString47()).HasColumnType(StringTable.GetString43());
            entity.Property<string>(StringTable.GetString20()).HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString46()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString45()).HasColumnType(StringTable.GetString43());
            entity.Property<string>(StringTable.GetString22()).HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString44()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString42()).HasColumnType(StringTable.GetString43());
            entity.Property<string>(StringTable.GetString59()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString24()).HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString41()).HasColumnType(StringTable.GetString36());
            entity.Property<int>(StringTable.GetString51()).HasColumnType(StringTable.GetString40());
            // IsRequired makes this string column non-nullable; string properties without it are
            // nullable.
            entity.Property<string>(StringTable.GetString52()).IsRequired().HasColumnType(StringTable.GetString36());
            entity.Property<double?>(StringTable.GetString74()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString75()).HasColumnType(StringTable.GetString43());
            entity.Property<double?>(StringTable.GetString76()).HasColumnType(StringTable.GetString43());
            // Second non-nullable string; the remaining strings on this entity allow null.
            entity.Property<string>(StringTable.GetString34()).IsRequired().HasColumnType(StringTable.GetString36());
            entity.Property<string>(StringTable.GetString62()).HasColumnType(StringTable.GetString36());

            entity.HasKey(StringTable.GetString5());
            // None of these indexes is unique, so they speed lookups without limiting duplicate
            // values.
            entity.HasIndex(StringTable.GetString55());
            entity.HasIndex(StringTable.GetString5())
                .IsUnique();

            entity.HasIndex(StringTable.GetString16());
            entity.HasIndex(StringTable.GetString18());
            entity.HasIndex(StringTable.GetString48());
            entity.HasIndex(StringTable.GetString47());
            entity.HasIndex(StringTable.GetString20());
            entity.HasIndex(StringTable.GetString22());
            entity.HasIndex(StringTable.GetString59());
            entity.HasIndex(StringTable.GetString24());
            // This index covers an int property, while the others in this group are on string,
            // Guid or double? properties.
            entity.HasIndex(StringTable.GetString51());
            entity.HasIndex(StringTable.GetString62());

            // Table name GetString2 is the same string passed as the table in Up and Down.
            entity.ToTable(StringTable.GetString2());
        });

        // A second Entity call with an already used name returns the same entity type, so this
        // block adds relationships to the one configured above.
        modelBuilder.Entity(StringTable.GetString29(), static entity =>
        {
            // The relationship is marked required and deletes with Cascade; both settings are kept
            // as they are so this snapshot stays in step with the live model.
            entity.HasOne(StringTable.GetString28(), StringTable.GetString103())
                .WithMany(StringTable.GetString3())
                .HasForeignKey(StringTable.GetString13()).OnDelete(DeleteBehavior.Cascade).IsRequired();

            // Navigation refers to the reference navigation created by HasOne just above.
            entity.Navigation(StringTable.GetString103());
        });

        modelBuilder.Entity(StringTable.GetString30(), static entity =>
        {
            // Each row references one GetString27 row through GetString16; deleting that parent
            // removes its rows here too, and the foreign key may not be null.
            entity.HasOne(StringTable.GetString27(), StringTable.GetString104())
                .WithMany(StringTable.GetString2())
                .HasForeignKey(StringTable.GetString16()).OnDelete(DeleteBehavior.Cascade).IsRequired();

            // Registers the reference navigation so the model holds both ends of the link.
            entity.Navigation(StringTable.GetString104());
        });

        // The inverse collection navigations are named GetString2 and GetString3, the same strings
        // used as table names above.
        modelBuilder.Entity(StringTable.GetString27(), static entity => { entity.Navigation(StringTable.GetString2()); });
        modelBuilder.Entity(StringTable.GetString28(), static entity => { entity.Navigation(StringTable.GetString3()); });
    }
}
