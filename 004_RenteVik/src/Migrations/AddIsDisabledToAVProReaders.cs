/*
 * An Entity Framework Core migration that adds one non-nullable boolean column to a single table
 * in Up and drops that same column in Down. BuildTargetModel does not touch the database; it
 * records the full model as it stands after this step so EF Core's migration tooling can compare
 * models. Every table, column, type and annotation name comes from StringTable getters, so a given
 * getter index always stands for the same name. For example, GetString69 and GetString0 name the
 * added column and its table in all three methods.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;

#nullable disable

namespace Migrations
{
    /// <summary>
    /// DataContext ties this migration to that context. EF Core orders migrations by the id string,
    /// whose leading digits set the sort. The id is also the value written to the migrations
    /// history table when Up has run.
    /// </summary>
    [DbContext(typeof(DataContext))]
    [Migration("20210921185243_AddIsDisabledToAVProReaders")]
    public class AddIsDisabledToAVProReaders : Migration
    {
        /// <summary>
        /// Applies the schema change. It must stay the exact inverse of Down so that applying and
        /// then reverting leaves the table as it was.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable and has defaultValue false, rows that already
            // exist are filled with false. Without the default, adding a NOT NULL column to a
            // populated table would fail.
            migrationBuilder.AddColumn<bool>(
                    name: StringTable.GetString69(),
                    table: StringTable.GetString0(),
                    type: StringTable.GetString40(),
                    nullable: false,
                    defaultValue: false);
        }

        /// <summary>
        /// Reverts Up by dropping the column. Any values stored in it are lost and are not restored
        /// by a later Up, which refills false.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name and table getters must match those in Up, or the rollback would target a
            // different column.
            migrationBuilder.DropColumn(
                name: StringTable.GetString69(),
                table: StringTable.GetString0());
        }

        /// <summary>
        /// Describes the model after this migration: four entities, their keys and indexes, and
        /// then their relationships.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets one model-level annotation as a key/value pair read from the string table.
            modelBuilder.HasAnnotation(StringTable.GetString25(), StringTable.GetString68());

            // This entity maps to table GetString0, the table Up alters. Its GetString69 property
            // below is the added column and uses the same column type, GetString40, that Up
            // declares.
            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    // The Guid key gets its value when a row is added, so callers need not set it.
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<int>(StringTable.GetString89())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString90())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString91())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString92())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<bool>(StringTable.GetString69())
                        .HasColumnType(StringTable.GetString40());

                    // Nullable DateTime, so the column accepts rows with no value.
                    b.Property<DateTime?>(StringTable.GetString39())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime?>(StringTable.GetString38())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString66())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString67())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString7())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    // The unique index on the key duplicates what the primary key already
                    // enforces. The index on GetString7 rejects two rows with the same value.
                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString7())
                        .IsUnique();

                    b.ToTable(StringTable.GetString0());
                });

            // Second entity, mapped to table GetString1. The unique index on GetString10 forbids
            // duplicate values in that column.
            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString93())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString94())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString95())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString10())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString10())
                        .IsUnique();

                    b.ToTable(StringTable.GetString1());
                });

            // Third entity. GetString13 is the foreign key to the second entity, as the
            // relationship block below declares, and it carries a non-unique index.
            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString96())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<Guid>(StringTable.GetString13())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString13());

                    b.ToTable(StringTable.GetString3());
                });

            // Fourth and largest entity, mapped to table GetString2. GetString16 is its foreign
            // key to the first entity.
            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString55())
                        .HasColumnType(StringTable.GetString36());

                    // A nullable byte, so a missing value is stored as null rather than 0.
                    b.Property<byte?>(StringTable.GetString50())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<DateTime>(StringTable.GetString97())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime>(StringTable.GetString98())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString32())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString49())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString99())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString100())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<Guid>(StringTable.GetString16())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString101())
                        .HasColumnType(StringTable.GetString36());

                    // The byte array uses column type GetString84, unlike the string and Guid
                    // columns, which use GetString36.
                    b.Property<byte[]>(StringTable.GetString102())
                        .HasColumnType(StringTable.GetString84());

                    b.Property<string>(StringTable.GetString18())
                        .HasColumnType(StringTable.GetString36());

                    // The nullable doubles share column type GetString43 and allow null.
                    b.Property<double?>(StringTable.GetString48())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double?>(StringTable.GetString47())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<string>(StringTable.GetString20())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<double?>(StringTable.GetString46())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double?>(StringTable.GetString45())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<string>(StringTable.GetString22())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<double?>(StringTable.GetString44())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double?>(StringTable.GetString42())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<string>(StringTable.GetString59())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString24())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString41())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<int>(StringTable.GetString51())
                        .HasColumnType(StringTable.GetString40());

                    // Only these two string properties are required. Every other string property
                    // in the model is left nullable.
                    b.Property<string>(StringTable.GetString52())
                        .IsRequired()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString34())
                        .IsRequired()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString62())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    // These non-unique indexes speed lookups by the listed columns but allow
                    // repeated values. Only GetString5 is unique here.
                    b.HasIndex(StringTable.GetString55());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString16());

                    b.HasIndex(StringTable.GetString18());

                    b.HasIndex(StringTable.GetString48());

                    b.HasIndex(StringTable.GetString47());

                    b.HasIndex(StringTable.GetString20());

                    b.HasIndex(StringTable.GetString22());

                    b.HasIndex(StringTable.GetString59());

                    b.HasIndex(StringTable.GetString24());

                    b.HasIndex(StringTable.GetString51());

                    b.HasIndex(StringTable.GetString62());

                    b.ToTable(StringTable.GetString2());
                });

            // Relationships are declared only after all four entities exist, so both ends can be
            // resolved. Each row of the third entity must point to one second-entity row through
            // GetString13. Deleting that parent row deletes its children through cascade.
            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    // WithMany uses GetString3, the same string as the third entity's table name,
                    // as the parent's collection navigation.
                    b.HasOne(StringTable.GetString28(), StringTable.GetString103())
                        .WithMany(StringTable.GetString3())
                        .HasForeignKey(StringTable.GetString13())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString103());
                });

            // Same pattern: each fourth-entity row requires a first-entity parent through
            // GetString16, and deleting the parent cascades to its rows.
            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.HasOne(StringTable.GetString27(), StringTable.GetString104())
                        .WithMany(StringTable.GetString2())
                        .HasForeignKey(StringTable.GetString16())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString104());
                });

            // These two blocks register the parents' collection navigations, which are the inverse
            // sides of the two relationships above.
            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    b.Navigation(StringTable.GetString2());
                });

            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Navigation(StringTable.GetString3());
                });
        }
    }
}
