/*
 * Drops a unique index from one table and records the model as it stands afterwards, as an Entity
 * Framework Core migration tied to DataContext. Up removes the index, and Down puts it back as
 * unique on the same column. BuildTargetModel rebuilds the full model from names held in
 * StringTable: four entity types with their columns, keys, indexes and two required cascade
 * relationships. In that model the column from Down is still a property but no longer has an
 * index. Up, Down and the model all have to use the same string-table entries, or the index named
 * in the database will not match the one in the model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;

namespace Migrations
{
    /// <summary>
    /// DbContext binds this migration to DataContext. The Migration id is what EF sorts by to order
    /// migrations, and it is written to the history table once Up has run, so changing it makes EF
    /// treat this as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(DataContext))]
    [Migration("20210730170943_RemovedIsUniqueForAVProReaderName")]
    public class RemoveReaderNameUniqueIndex : Migration
    {
        /// <summary>
        /// Drops the index by name on the given table. The name has to match the index created by
        /// an earlier migration, or the database rejects the drop. Once it is gone, duplicate
        /// values are allowed in that column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: StringTable.GetString65(),
                table: StringTable.GetString0());
        }

        /// <summary>
        /// Recreates the index as unique on the column from GetString66. If duplicate values were
        /// stored in that column while the index was absent, the database refuses to create a
        /// unique index and rollback stops here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: StringTable.GetString65(),
                table: StringTable.GetString0(),
                column: StringTable.GetString66(),
                unique: true);
        }

        /// <summary>
        /// Describes the model after Up has been applied, so it has to agree with what Up leaves in
        /// the database. An entity, property or index missing here would show up as a change when
        /// the next migration is generated.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // A single model-wide annotation, with its key and value both taken from the string
            // table.
            modelBuilder
                .HasAnnotation(StringTable.GetString25(), StringTable.GetString26());

            // This entity maps to the same table Up touches. Its GetString66 property is listed
            // below with no index, which is the state Up produces.
            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    // The Guid key is marked as generated on add, so a new row gets a value
                    // without the caller setting one.
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    // int and bool properties get the GetString40 column type, while most strings,
                    // Guids and dates here get GetString36.
                    b.Property<int>(StringTable.GetString89())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString90())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString91())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString92())
                        .HasColumnType(StringTable.GetString40());

                    // These three dates are nullable, so the columns accept missing values. The
                    // DateTime properties in the fourth entity are not nullable.
                    b.Property<DateTime?>(StringTable.GetString63())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime?>(StringTable.GetString39())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime?>(StringTable.GetString38())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString66())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString7())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    // This unique index is kept, so values in GetString7 must still be distinct.
                    // Only the index on GetString66 has been removed.
                    b.HasIndex(StringTable.GetString7())
                        .IsUnique();

                    b.ToTable(StringTable.GetString0());
                });

            // The second entity, mapped to the table named by GetString1. Its GetString10 column
            // carries a unique index, so two rows cannot share a value.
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

            // The third entity holds GetString13, a Guid foreign key to the second entity. It has
            // a non-unique index so lookups by parent do not scan the table. The relationship
            // itself is declared further down.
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

            // The fourth and largest entity. GetString16 is its Guid foreign key to the first
            // entity, and the rest are its own data columns.
            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString55())
                        .HasColumnType(StringTable.GetString36());

                    // A nullable byte. Integer-like and bool columns in this model share the
                    // GetString40 column type.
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

                    // The only binary property, with its own column type GetString84.
                    b.Property<byte[]>(StringTable.GetString102())
                        .HasColumnType(StringTable.GetString84());

                    b.Property<string>(StringTable.GetString18())
                        .HasColumnType(StringTable.GetString36());

                    // The nullable doubles all use column type GetString43, and each of the first
                    // four sits next to a string property with its own index.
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

                    // IsRequired makes these two string columns non-nullable. The other string
                    // properties here have no IsRequired and are recorded as nullable.
                    b.Property<string>(StringTable.GetString52())
                        .IsRequired()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString34())
                        .IsRequired()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString62())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    // All of these indexes are non-unique except the one on the key GetString5, so
                    // repeated values are allowed in every other indexed column.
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

            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    // Cascade on delete is paired with IsRequired on the same foreign key; the
                    // snapshot records the pair exactly as the model had it, and any change to
                    // either shows up as a difference in the next migration.
                    b.HasOne(StringTable.GetString28(), StringTable.GetString103())
                        .WithMany(StringTable.GetString3())
                        .HasForeignKey(StringTable.GetString13())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Declares the reference navigation on the dependent side, with the same name
                    // that was passed to HasOne above.
                    b.Navigation(StringTable.GetString103());
                });

            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    // Links each row of the fourth entity to one row of the first through
                    // GetString16. With cascade delete, removing a first-entity row also deletes
                    // its rows here, and IsRequired means a row cannot exist without that parent.
                    b.HasOne(StringTable.GetString27(), StringTable.GetString104())
                        .WithMany(StringTable.GetString2())
                        .HasForeignKey(StringTable.GetString16())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString104());
                });

            // Declares the collection navigation on the first entity, the same name given to
            // WithMany above. Without it, the relationship would be recorded only from the
            // dependent side.
            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    b.Navigation(StringTable.GetString2());
                });

            // The collection navigation on the second entity, matching WithMany in the third
            // entity's relationship.
            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Navigation(StringTable.GetString3());
                });
        }
    }
}
