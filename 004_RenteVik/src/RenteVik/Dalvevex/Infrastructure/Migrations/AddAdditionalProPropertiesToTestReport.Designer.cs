using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;

namespace RenteVik.Dalvevex.Infrastructure.Migrations
{
    [DbContext(typeof(DataContext))]
    [Migration("20211004200501_AddAdditionalProPropertiesToTestReport")]
    partial class AddAdditionalProPropertiesToTestReport
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<double>(
                name: "ControlPeakArea",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "Quotient1",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "Quotient2",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "Quotient3",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "TestPeakArea1",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "TestPeakArea2",
                table: "TestReports",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "TestPeakArea3",
                table: "TestReports",
                type: "REAL",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ControlPeakArea",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "Quotient1",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "Quotient2",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "Quotient3",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "TestPeakArea1",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "TestPeakArea2",
                table: "TestReports");

            migrationBuilder.DropColumn(
                name: "TestPeakArea3",
                table: "TestReports");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.9");

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.AVProReader", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("AutoSyncPeriod")
                        .HasColumnType("INTEGER");

                    b.Property<string>("FirmwareVersion")
                        .HasColumnType("TEXT");

                    b.Property<string>("IPAddress")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsAutoSyncEnabled")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsDisabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("LastQCDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastSyncDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<string>("Password")
                        .HasColumnType("TEXT");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("TEXT");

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

                    b.Property<double?>("ControlPeakArea")
                        .HasColumnType("REAL");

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

                    b.Property<string>("StripNumber")
                        .HasColumnType("TEXT");

                    b.Property<int>("TestColor")
                        .HasColumnType("INTEGER");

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
                    b.HasOne("RenteVik.Dalvevex.Domain.Entities.AVProReader", "Reader")
                        .WithMany("TestReports")
                        .HasForeignKey("ReaderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Reader");
                });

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
