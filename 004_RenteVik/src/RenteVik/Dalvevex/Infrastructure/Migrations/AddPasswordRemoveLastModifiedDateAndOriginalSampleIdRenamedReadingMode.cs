/*
 * Changes the schema by dropping OriginalSampleId and ReadingMode from TestReports and
 * LastModifiedDate from AVProReaders, and adding a nullable Password text column to AVProReaders.
 * Up applies these changes, Down reverses them, and BuildTargetModel records the whole entity
 * model as it stands once Up has run. EF Core finds the class through its Migration attribute and
 * binds it to DataContext through the DbContext attribute. Migrations are applied in the order of
 * their Migration identifiers, so this one runs after any migration whose identifier sorts lower.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using RenteVik.Dalvevex.Infrastructure.Context;

namespace RenteVik.Dalvevex.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute limits this migration to databases managed by DataContext. The
    /// Migration identifier is the key EF Core records in its history table to know the step has
    /// run.
    /// </summary>
    [DbContext(typeof(DataContext))]
    [Migration("20210909054757_AddPasswordRemoveLastModifiedDateAndOriginalSampleIdRenamedReadingMode")]
    public class AddPasswordRemoveLastModifiedDateAndOriginalSampleIdRenamedReadingMode : Migration
    {
        /// <summary>
        /// Each drop discards the column's stored values for every row. Running Down later brings
        /// back the columns but not that data.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "OriginalSampleId",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "ReadingMode",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "LastModifiedDate",
                table: "AVProReaders");

            // Password is nullable, so rows already in AVProReaders get null here and need no
            // default value.
            migrationBuilder.AddColumn<string>(
                name: "Password",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up column by column. Re-added columns hold defaults or nulls rather than the
        /// values Up dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // OriginalSampleId is re-added as non-nullable, so existing rows need a value. For
            // example, a table with three reports ends up with Guid.Empty in all three.
            migrationBuilder.AddColumn<Guid>(
                name: "OriginalSampleId",
                table: "TestReports",
                type: "TEXT",
                nullable: false,
                defaultValue: Guid.Empty);

            // ReadingMode comes back nullable, so every existing report reads null after rollback.
            migrationBuilder.AddColumn<string>(
                name: "ReadingMode",
                table: "TestReports",
                type: "TEXT",
                nullable: true);

            // LastModifiedDate is stored as TEXT even though the CLR type is DateTime. Being
            // nullable, it is null for every reader that already exists.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastModifiedDate",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);

            migrationBuilder.DropColumn(
                name: "Password",
                table: "AVProReaders");
        }

        /// <summary>
        /// Describes the complete model after Up, not only the changed columns. EF Core uses it as
        /// this migration's target, so it must match the entity configuration in DataContext at
        /// this step.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.9");

            // Entities are named by string rather than by CLR type, so this snapshot does not
            // depend on the current shape of the domain classes.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.AVProReader", b =>
                {
                    // ValueGeneratedOnAdd means EF Core supplies the Guid key when a new reader is
                    // added without one.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("AutoSyncPeriod")
                        .HasColumnType("INTEGER");

                    b.Property<string>("FirmwareVersion")
                        .HasColumnType("TEXT");

                    b.Property<string>("IPAddress")
                        .HasColumnType("TEXT");

                    // The bool is stored as INTEGER, while Guid and DateTime values throughout the
                    // model are stored as TEXT.
                    b.Property<bool>("IsAutoSyncEnabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("LastQCDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastSyncDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // This property matches the column added in Up, and it is absent from the
                    // model Down returns to.
                    b.Property<string>("Password")
                        .HasColumnType("TEXT");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    // Two readers cannot share a SerialNumber. An insert or update that would
                    // duplicate one fails at the database.
                    b.HasIndex("SerialNumber")
                        .IsUnique();

                    b.ToTable("AVProReaders");
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.LimsIntegration", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("ExportFormat")
                        .HasColumnType("TEXT");

                    b.Property<string>("ExportLocation")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsExportAutomatic")
                        .HasColumnType("INTEGER");

                    b.Property<string>("LimsName")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    // LimsName is unique in the same way, so each integration name can appear only
                    // once.
                    b.HasIndex("LimsName")
                        .IsUnique();

                    b.ToTable("LimsIntegrations");
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.Setting", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Language")
                        .HasColumnType("TEXT");

                    // LimsIntegrationId is a non-nullable Guid, so every Setting must point at a
                    // LimsIntegration. The relationship configured further down enforces this.
                    b.Property<Guid>("LimsIntegrationId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("LimsIntegrationId");

                    b.ToTable("Settings");
                });

            // OriginalSampleId and ReadingMode are missing from this entity because Up drops them.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.TestReport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Commodity")
                        .HasColumnType("TEXT");

                    // Curve is a nullable byte stored as INTEGER, so a report may have no curve
                    // value.
                    b.Property<byte?>("Curve")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("ImportDate")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsArchived")
                        .HasColumnType("INTEGER");

                    b.Property<string>("LotNumber")
                        .HasColumnType("TEXT");

                    b.Property<string>("OperatorName")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReaderFirmwareVersion")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ReaderId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReaderSerialNumber")
                        .HasColumnType("TEXT");

                    // ReportImage holds raw image bytes in a BLOB column on the report row itself.
                    b.Property<byte[]>("ReportImage")
                        .HasColumnType("BLOB");

                    b.Property<string>("Result1")
                        .HasColumnType("TEXT");

                    // Each of the three results has an optional numeric range, stored as nullable
                    // REAL columns.
                    b.Property<double?>("Result1RangeFrom")
                        .HasColumnType("REAL");

                    b.Property<double?>("Result1RangeTo")
                        .HasColumnType("REAL");

                    b.Property<string>("Result2")
                        .HasColumnType("TEXT");

                    b.Property<double?>("Result2RangeFrom")
                        .HasColumnType("REAL");

                    b.Property<double?>("Result2RangeTo")
                        .HasColumnType("REAL");

                    b.Property<string>("Result3")
                        .HasColumnType("TEXT");

                    b.Property<double?>("Result3RangeFrom")
                        .HasColumnType("REAL");

                    b.Property<double?>("Result3RangeTo")
                        .HasColumnType("REAL");

                    b.Property<string>("ResultUnit")
                        .HasColumnType("TEXT");

                    b.Property<string>("SampleName")
                        .HasColumnType("TEXT");

                    b.Property<string>("StripNumber")
                        .HasColumnType("TEXT");

                    b.Property<int>("TestColor")
                        .HasColumnType("INTEGER");

                    // TestMode and TestStatus are the only string properties marked required, so
                    // their columns reject null. The other strings accept null.
                    b.Property<string>("TestMode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TestStatus")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TestType")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // These non-unique indexes cover columns used to look up or sort reports.
                    // Duplicates are allowed, as with two reports of the same commodity.
                    b.HasIndex("Commodity");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("ReaderId");

                    b.HasIndex("Result1");

                    b.HasIndex("Result1RangeFrom");

                    b.HasIndex("Result1RangeTo");

                    b.HasIndex("Result2");

                    b.HasIndex("Result3");

                    b.HasIndex("ResultUnit");

                    b.HasIndex("SampleName");

                    b.HasIndex("TestColor");

                    b.HasIndex("TestType");

                    b.ToTable("TestReports");
                });

            // Relationships are declared after all entities, so both ends of each link already
            // exist when the link is configured.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.Setting", b =>
                {
                    // Cascade delete means that removing a LimsIntegration also removes every
                    // Setting whose LimsIntegrationId points to it.
                    b.HasOne("RenteVik.Dalvevex.Domain.Entities.LimsIntegration", "LimsIntegration")
                        .WithMany("Settings")
                        .HasForeignKey("LimsIntegrationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LimsIntegration");
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.TestReport", b =>
                {
                    // Deleting an AVProReader cascades to all of its TestReports. IsRequired makes
                    // ReaderId mandatory, so a report cannot exist without a reader.
                    b.HasOne("RenteVik.Dalvevex.Domain.Entities.AVProReader", "Reader")
                        .WithMany("TestReports")
                        .HasForeignKey("ReaderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Reader");
                });

            // These entries give the principal side the collection navigations that match the
            // WithMany calls above: TestReports on readers and Settings on integrations.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.AVProReader", b =>
                {
                    b.Navigation("TestReports");
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.LimsIntegration", b =>
                {
                    b.Navigation("Settings");
                });
            #pragma warning restore 612, 618
        }
    }
}
