/*
 * An Entity Framework Core migration for DataContext that adds three nullable columns to the
 * AVProReaders table: LastFirmwareReadDate, LastIdentityUpdateTime and Location. Up adds the
 * columns and Down drops the same three, so the two must stay in step for a rollback to restore
 * the earlier table shape. BuildTargetModel describes every entity as it stands once Up has run,
 * not only the changed table. The column types it uses are TEXT, INTEGER, REAL and BLOB, and
 * DateTime values are kept in TEXT columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using RenteVik.Dalvevex.Infrastructure.Context;

#nullable disable

namespace RenteVik.Dalvevex.Infrastructure.Migrations
{
    /// <summary>
    /// DbContext ties this migration to DataContext, and the Migration ID sets its order among the
    /// migrations and is the key recorded once it is applied.
    /// </summary>
    [DbContext(typeof(DataContext))]
    [Migration("20241126135703_ExtendReaderData")]
    public class ExtendReaderData : Migration
    {
        /// <summary>
        /// The new columns are nullable, so existing reader rows simply get NULL and no default
        /// value is needed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // LastFirmwareReadDate maps DateTime to TEXT, the same mapping the target model uses
            // for LastQCDate and LastSyncDate.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastFirmwareReadDate",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastIdentityUpdateTime",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);

            // Location is plain nullable text with no index or uniqueness rule.
            migrationBuilder.AddColumn<string>(
                name: "Location",
                table: "AVProReaders",
                type: "TEXT",
                nullable: true);
        }

        /// <summary>
        /// Dropping the columns discards any values written to them since Up ran.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "LastFirmwareReadDate",
                table: "AVProReaders");

            migrationBuilder.DropColumn(
                name: "LastIdentityUpdateTime",
                table: "AVProReaders");

            migrationBuilder.DropColumn(
                name: "Location",
                table: "AVProReaders");
        }

        /// <summary>
        /// The properties listed for AVProReader include the three new columns, so this model
        /// matches the schema that Up produces.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.9");

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.AVProReader", b =>
            {
                // A Guid key with ValueGeneratedOnAdd gets a new value from EF on insert when none
                // is set, and it is stored as TEXT.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT");

                b.Property<int>("AutoSyncPeriod")
                    .HasColumnType("INTEGER");

                b.Property<string>("FirmwareVersion")
                    .HasColumnType("TEXT");

                b.Property<string>("IPAddress")
                    .HasColumnType("TEXT");

                // Boolean flags such as IsAutoSyncEnabled and IsDisabled are kept in INTEGER
                // columns.
                b.Property<bool>("IsAutoSyncEnabled")
                    .HasColumnType("INTEGER");

                b.Property<bool>("IsDisabled")
                    .HasColumnType("INTEGER");

                // The new date properties are DateTime? and so accept NULL, matching nullable:
                // true in Up.
                b.Property<DateTime?>("LastFirmwareReadDate")
                    .HasColumnType("TEXT");

                b.Property<DateTime?>("LastIdentityUpdateTime")
                    .HasColumnType("TEXT");

                b.Property<DateTime?>("LastQCDate")
                    .HasColumnType("TEXT");

                b.Property<DateTime?>("LastSyncDate")
                    .HasColumnType("TEXT");

                b.Property<string>("Location")
                    .HasColumnType("TEXT");

                b.Property<string>("Name")
                    .HasColumnType("TEXT");

                b.Property<string>("Password")
                    .HasColumnType("TEXT");

                b.Property<string>("SerialNumber")
                    .HasColumnType("TEXT");

                // Id is the key and also has its own unique index, and SerialNumber is unique, so
                // no two readers can share a serial number.
                b.HasKey("Id");
                b.HasIndex("Id")
                    .IsUnique();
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
                // LimsName is unique, which allows at most one integration row per name.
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

                // LimsIntegrationId is a non-nullable Guid, so every Setting must refer to a
                // LimsIntegration, and the plain index below supports lookups by it.
                b.Property<Guid>("LimsIntegrationId")
                    .HasColumnType("TEXT");

                b.HasKey("Id");
                b.HasIndex("Id")
                    .IsUnique();
                b.HasIndex("LimsIntegrationId");
                b.ToTable("Settings");
            });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.TestReport", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT");

                b.Property<string>("Commodity")
                    .HasColumnType("TEXT");

                // Measured values such as peak areas, quotients and result ranges are nullable
                // doubles stored as REAL, so a report can leave any of them empty.
                b.Property<double?>("ControlPeakArea")
                    .HasColumnType("REAL");

                // Curve is a nullable byte held in an INTEGER column.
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

                b.Property<double?>("Quotient1")
                    .HasColumnType("REAL");

                b.Property<double?>("Quotient2")
                    .HasColumnType("REAL");

                b.Property<double?>("Quotient3")
                    .HasColumnType("REAL");

                b.Property<string>("ReaderFirmwareVersion")
                    .HasColumnType("TEXT");

                b.Property<Guid>("ReaderId")
                    .HasColumnType("TEXT");

                b.Property<string>("ReaderSerialNumber")
                    .HasColumnType("TEXT");

                // ReportImage holds raw bytes in a BLOB column inside the report row itself.
                b.Property<byte[]>("ReportImage")
                    .HasColumnType("BLOB");

                b.Property<string>("Result1")
                    .HasColumnType("TEXT");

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

                b.Property<string>("StripLot")
                    .HasColumnType("TEXT");

                b.Property<string>("StripNumber")
                    .HasColumnType("TEXT");

                b.Property<int>("TestColor")
                    .HasColumnType("INTEGER");

                // TestMode and TestStatus are the only string properties of TestReport marked
                // IsRequired; every other string column here accepts NULL.
                b.Property<string>("TestMode")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<double?>("TestPeakArea1")
                    .HasColumnType("REAL");

                b.Property<double?>("TestPeakArea2")
                    .HasColumnType("REAL");

                b.Property<double?>("TestPeakArea3")
                    .HasColumnType("REAL");

                b.Property<string>("TestStatus")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("TestType")
                    .HasColumnType("TEXT");

                b.HasKey("Id");
                // Apart from the unique Id index, these TestReport indexes are non-unique, so many
                // reports may share a commodity, result, unit, sample name, colour or type.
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

            // Relationships are declared in separate blocks after all four entities are defined. A
            // Setting requires its LimsIntegration, and deleting a LimsIntegration cascades to
            // delete its Settings.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.Setting", b =>
            {
                b.HasOne("RenteVik.Dalvevex.Domain.Entities.LimsIntegration", "LimsIntegration")
                    .WithMany("Settings")
                    .HasForeignKey("LimsIntegrationId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("LimsIntegration");
            });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.TestReport", b =>
            {
                // Each TestReport requires an AVProReader through ReaderId, and deleting a reader
                // cascades to delete all of its reports.
                b.HasOne("RenteVik.Dalvevex.Domain.Entities.AVProReader", "Reader")
                    .WithMany("TestReports")
                    .HasForeignKey("ReaderId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Reader");
            });

            // These blocks name the collection side of each relationship, so
            // AVProReader.TestReports and LimsIntegration.Settings pair with the Reader and
            // LimsIntegration navigations declared above.
            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.AVProReader", b =>
            {
                b.Navigation("TestReports");
            });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.LimsIntegration", b =>
            {
                b.Navigation("Settings");
            });
        }
    }
}
