/*
 * Defines an Entity Framework Core migration that adds a nullable LastModifiedDate column to the
 * AVProReaders table and drops it again on rollback. Up and Down are inverse steps that EF runs
 * when the database moves forward or back across this migration. BuildTargetModel describes the
 * whole model as it stands once Up has run. That model covers the AVProReader entity plus three
 * entities whose names, columns, indexes and tables come from StringTable lookups. It ends by
 * wiring their one-to-many relationships and navigations.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;

#nullable disable

namespace Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to DataContext, and EF orders migrations by the
    /// ID in the Migration attribute. EF also records applied IDs in its history table, so this
    /// string must stay unchanged once the migration has been applied anywhere.
    /// </summary>
    [DbContext(typeof(DataContext))]
    [Migration("20210716193844_AVProReaderAddLastModifiedDateRemoveIsSyncing")]
    public class AddLastModifiedDateRemoveIsSyncing : Migration
    {
        /// <summary>
        /// Adds the column as nullable, so rows already in AVProReaders get null instead of needing
        /// a default value; the TEXT type matches how the model stores other DateTime columns such
        /// as LastRuntime.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<DateTime>(
                name: "LastModifiedDate",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping the column, so any LastModifiedDate values written after Up ran
        /// are lost when rolling back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "LastModifiedDate",
                table: "AVProReaders");
        }

        /// <summary>
        /// Builds the model EF treats as current after this migration; it does not touch the
        /// database, so its properties must agree with what Up leaves in the schema.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0");

            // Id is a Guid generated on add when not set; value-type properties such as AVProID
            // and IsActive are non-nullable, while strings without IsRequired may hold null.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.AVProReader", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("AVProID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("IPAddress")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    // DateTime? here matches nullable: true in Up, keeping the model and the added
                    // column in agreement.
                    b.Property<DateTime?>("LastModifiedDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastRuntime")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastSyncDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("SiteDescription")
                        .HasColumnType("TEXT");

                    b.Property<string>("SiteName")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Besides the primary key, a separate unique index is declared on Id, and
                    // SiteName gets a unique index so no two readers can share a site name.
                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("SiteName")
                        .IsUnique();

                    b.ToTable("AVProReaders");
                });

            // The entity name, several property names and the table name are returned by
            // StringTable methods rather than written as literals, so changing what those methods
            // return renames the entity, columns or table in the model.
            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString93())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString94())
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringTable.GetString95())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString10())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    // The property named by GetString10 gets a unique index, so each row must hold
                    // a distinct value for it.
                    b.HasIndex(StringTable.GetString10())
                        .IsUnique();

                    b.ToTable(StringTable.GetString1());
                });

            // The required Guid named by GetString13 later serves as the foreign key to the
            // GetString28 entity; its index is not unique, so many rows can point at the same
            // parent.
            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString96())
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringTable.GetString13())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex(StringTable.GetString13());

                    b.ToTable(StringTable.GetString3());
                });

            // On this entity, the DateTime, bool, int and Guid properties are required because
            // they are value types, while the byte?, double? and plain string properties are
            // optional, apart from the two strings marked IsRequired.
            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString55())
                        .HasColumnType("TEXT");

                    b.Property<byte?>(StringTable.GetString50())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(StringTable.GetString97())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringTable.GetString98())
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringTable.GetString32())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString49())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString100())
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringTable.GetString16())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString64())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString101())
                        .HasColumnType("TEXT");

                    // The byte array maps to a BLOB column, the only binary column in this model.
                    b.Property<byte[]>(StringTable.GetString102())
                        .HasColumnType("BLOB");

                    b.Property<string>(StringTable.GetString18())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString48())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString47())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString20())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString46())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString45())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString22())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString44())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString42())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString59())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString24())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString41())
                        .HasColumnType("TEXT");

                    b.Property<int>(StringTable.GetString51())
                        .HasColumnType("INTEGER");

                    // These two strings are the only ones on this entity marked IsRequired, so
                    // their columns reject null.
                    b.Property<string>(StringTable.GetString52())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString34())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString62())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Most indexes here are non-unique single-column lookups, including the Guid
                    // reader key and several double? columns; only the index on Id is unique.
                    b.HasIndex(StringTable.GetString55());

                    b.HasIndex("Id")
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
                    // The foreign key is a non-nullable Guid and marked required, so the delete
                    // rule is Cascade; deleting a parent also removes its linked entries,
                    // since the column cannot take null.
                    b.HasOne(StringTable.GetString28(), StringTable.GetString103())
                        .WithMany(StringTable.GetString3())
                        .HasForeignKey(StringTable.GetString13())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the reference navigation named by GetString103, so each dependent
                    // can reach its parent entity.
                    b.Navigation(StringTable.GetString103());
                });

            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    // Each detailed record is linked to one reader through this foreign key, with
                    // the same Cascade rule on a required Guid as above, so deleting a reader
                    // also removes its detailed records.
                    b.HasOne("RenteVik.Dalvevex.Domain.AVProReader", StringTable.GetString104())
                        .WithMany(StringTable.GetString2())
                        .HasForeignKey(StringTable.GetString16())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString104());
                });

            // The principal side gets a collection navigation whose name matches the WithMany call
            // above, completing both ends of the one-to-many relationship; GetString2 is also the
            // table name given to the dependent entity.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.AVProReader", b =>
                {
                    b.Navigation(StringTable.GetString2());
                });

            // Here GetString3 names the collection navigation and is also the table name of the
            // dependent entity, both read through the same StringTable method.
            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Navigation(StringTable.GetString3());
                });
#pragma warning restore 612, 618
        }
    }
}
