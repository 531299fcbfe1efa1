/*
 * Creates the Dalvevex schema: readers and their test reports, report images, test definitions
 * with ranges, graph settings, repositories with downloaded and exported records, LIMS
 * integrations and settings. Guids and dates are stored as TEXT, booleans and enums as INTEGER,
 * images as BLOB. Up creates every referenced table before the tables that point to it, and Down
 * drops dependents first; moving a table in either list would leave a foreign key aimed at a
 * missing table. Some Guid columns that name other rows, such as Settings.LimsIntegrationId and
 * ExportedResults.ReportId, have no foreign key, so the database does not keep them valid.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace RenteVik.Dalvevex.Infrastructure.Migrations
{
    /// <inheritdoc />
    public partial class CreateDalvevexDatabase : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Readers are the principals of TestReports. Each report also has its own
            // ReaderSerialNumber and ReaderFirmwareVersion columns, so editing a reader here does
            // not change those report columns.
            migrationBuilder.CreateTable(
                name: "AVProReaders",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    SerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    LastQCDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    LastSyncDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    FirmwareVersion = table.Column<string>(type: "TEXT", nullable: true),
                    IPAddress = table.Column<string>(type: "TEXT", nullable: true),
                    IsAutoSyncEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    AutoSyncPeriod = table.Column<int>(type: "INTEGER", nullable: false),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    IsDisabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Location = table.Column<string>(type: "TEXT", nullable: true),
                    LastFirmwareReadDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastIdentityUpdateTime = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsVirtual = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the key; the SerialNumber index created below also makes serial
                    // numbers unique.
                    table.PrimaryKey("PK_AVProReaders", x => x.Id);
                });

            // Holds one graph definition per row, with GraphType and GraphSubType stored as
            // integer enum values, so GraphSubType depends on that enum's member order. TestNames,
            // Commodities and ReaderLocations are non-nullable text. Each needs a value even when
            // its AreAllTestsSelected-style flag is true.
            migrationBuilder.CreateTable(
                name: "Graphs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Order = table.Column<int>(type: "INTEGER", nullable: false),
                    GraphType = table.Column<int>(type: "INTEGER", nullable: false),
                    GraphSubType = table.Column<int>(type: "INTEGER", nullable: false),
                    TestNames = table.Column<string>(type: "TEXT", nullable: false),
                    Commodities = table.Column<string>(type: "TEXT", nullable: false),
                    ReaderLocations = table.Column<string>(type: "TEXT", nullable: false),
                    AreAllTestsSelected = table.Column<bool>(type: "INTEGER", nullable: false),
                    AreAllCommoditiesSelected = table.Column<bool>(type: "INTEGER", nullable: false),
                    AreAllLocationsSelected = table.Column<bool>(type: "INTEGER", nullable: false),
                    Period = table.Column<int>(type: "INTEGER", nullable: false),
                    StartTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    EndTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ShowSelectionFilter = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // No relations: graphs refer to tests, commodities and locations only through
                    // the text in those columns.
                    table.PrimaryKey("PK_Graphs", x => x.Id);
                });

            // ExportFormat and ExportLocation are nullable text and IsExportAutomatic is a
            // required flag. Settings refers to a row here only through its unchecked
            // LimsIntegrationId.
            migrationBuilder.CreateTable(
                name: "LimsIntegrations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    LimsName = table.Column<string>(type: "TEXT", nullable: true),
                    ExportFormat = table.Column<string>(type: "TEXT", nullable: true),
                    IsExportAutomatic = table.Column<bool>(type: "INTEGER", nullable: false),
                    ExportLocation = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LimsIntegrations", x => x.Id);
                });

            // Repositories is the principal of DownloadedFiles and ExportedResults, so it is
            // created before both, and deleting a repository cascades to both. IsSource and
            // IsTemporaryBackup are plain flags, and nothing limits how many rows set them.
            migrationBuilder.CreateTable(
                name: "Repositories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Path = table.Column<string>(type: "TEXT", nullable: true),
                    IsEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsSource = table.Column<bool>(type: "INTEGER", nullable: false),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    LastSyncTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsTemporaryBackup = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // LastSyncTime is required, unlike the readers' nullable LastSyncDate, so a
                    // new repository row must be given a time.
                    table.PrimaryKey("PK_Repositories", x => x.Id);
                });

            // LimsIntegrationId is a required Guid but has no foreign key, so the database neither
            // checks that the integration exists nor stops it from being deleted. Nothing limits
            // Settings to a single row.
            migrationBuilder.CreateTable(
                name: "Settings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Language = table.Column<string>(type: "TEXT", nullable: true),
                    LimsIntegrationId = table.Column<Guid>(type: "TEXT", nullable: false),
                    InstallationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TestInitializationVersion = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Settings", x => x.Id);
                });

            // Images live in their own table, which keeps the BLOB out of TestReports rows; it is
            // created before TestReports, which references it.
            migrationBuilder.CreateTable(
                name: "TestReportImages",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ReportImage = table.Column<byte[]>(type: "BLOB", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TestReportImages", x => x.Id);
                });

            // Test definitions, created before TestRanges and TestReports, which both reference
            // them. Color and TestMode are integers and the thresholds are nullable reals.
            migrationBuilder.CreateTable(
                name: "Tests",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Color = table.Column<int>(type: "INTEGER", nullable: false),
                    TestMode = table.Column<int>(type: "INTEGER", nullable: false),
                    Commodity = table.Column<string>(type: "TEXT", nullable: true),
                    ResultUnit = table.Column<string>(type: "TEXT", nullable: true),
                    LastModified = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LowerThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UpperThreshold = table.Column<double>(type: "REAL", nullable: true),
                    IsEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsVisible = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsLocked = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is unique; no index keeps test names distinct.
                    table.PrimaryKey("PK_Tests", x => x.Id);
                });

            // One row per FileName recorded for a repository; no unique index covers RepositoryId
            // and FileName, so the same name can be recorded twice.
            migrationBuilder.CreateTable(
                name: "DownloadedFiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    RepositoryId = table.Column<Guid>(type: "TEXT", nullable: false),
                    FileName = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DownloadedFiles", x => x.Id);
                    // Cascade: deleting a repository removes its DownloadedFiles rows.
                    table.ForeignKey(
                        name: "FK_DownloadedFiles_Repositories_RepositoryId",
                        column: x => x.RepositoryId,
                        principalTable: "Repositories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Pairs a report with a repository. ReportId has no foreign key, so deleting a
            // TestReports row leaves these rows in place. No unique index stops the same report
            // from being recorded twice for one repository.
            migrationBuilder.CreateTable(
                name: "ExportedResults",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ReportId = table.Column<Guid>(type: "TEXT", nullable: false),
                    RepositoryId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Id is a separate Guid, not a key built from ReportId and RepositoryId.
                    table.PrimaryKey("PK_ExportedResults", x => x.Id);
                    // Cascade: deleting a repository removes these rows.
                    table.ForeignKey(
                        name: "FK_ExportedResults_Repositories_RepositoryId",
                        column: x => x.RepositoryId,
                        principalTable: "Repositories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // IsPrimary and Order are plain columns, so neither a single primary range per test
            // nor distinct Order values is enforced.
            migrationBuilder.CreateTable(
                name: "TestRanges",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TestId = table.Column<Guid>(type: "TEXT", nullable: false),
                    RangeStart = table.Column<double>(type: "REAL", nullable: true),
                    RangeEnd = table.Column<double>(type: "REAL", nullable: true),
                    IsPrimary = table.Column<bool>(type: "INTEGER", nullable: false),
                    Order = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // TestId is required, so a range cannot exist without its test.
                    table.PrimaryKey("PK_TestRanges", x => x.Id);
                    // Deleting a test deletes its ranges.
                    table.ForeignKey(
                        name: "FK_TestRanges_Tests_TestId",
                        column: x => x.TestId,
                        principalTable: "Tests",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created last because it references AVProReaders, TestReportImages and Tests. A
            // report has up to three test slots. Each slot has numbered columns for its text
            // result, range bounds, interpretation, test id, peak area and quotient, while
            // ControlPeakArea is a single shared value.
            migrationBuilder.CreateTable(
                name: "TestReports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    SampleName = table.Column<string>(type: "TEXT", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    TestMode = table.Column<int>(type: "INTEGER", nullable: false),
                    TestStatus = table.Column<int>(type: "INTEGER", nullable: false),
                    TestType = table.Column<string>(type: "TEXT", nullable: true),
                    Commodity = table.Column<string>(type: "TEXT", nullable: true),
                    Result1 = table.Column<string>(type: "TEXT", nullable: true),
                    Result2 = table.Column<string>(type: "TEXT", nullable: true),
                    Result3 = table.Column<string>(type: "TEXT", nullable: true),
                    Result1RangeFrom = table.Column<double>(type: "REAL", nullable: true),
                    Result1RangeTo = table.Column<double>(type: "REAL", nullable: true),
                    Result2RangeFrom = table.Column<double>(type: "REAL", nullable: true),
                    Result2RangeTo = table.Column<double>(type: "REAL", nullable: true),
                    Result3RangeFrom = table.Column<double>(type: "REAL", nullable: true),
                    Result3RangeTo = table.Column<double>(type: "REAL", nullable: true),
                    ResultUnit = table.Column<string>(type: "TEXT", nullable: true),
                    StripNumber = table.Column<string>(type: "TEXT", nullable: true),
                    ReaderId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ReaderSerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    ReaderFirmwareVersion = table.Column<string>(type: "TEXT", nullable: true),
                    OperatorName = table.Column<string>(type: "TEXT", nullable: true),
                    ImportDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LotNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Curve = table.Column<byte>(type: "INTEGER", nullable: true),
                    TestColor = table.Column<int>(type: "INTEGER", nullable: false),
                    IsArchived = table.Column<bool>(type: "INTEGER", nullable: false),
                    ReaderLocation = table.Column<string>(type: "TEXT", nullable: true),
                    SourceRepository = table.Column<string>(type: "TEXT", nullable: true),
                    Interpretation1 = table.Column<int>(type: "INTEGER", nullable: true),
                    Interpretation2 = table.Column<int>(type: "INTEGER", nullable: true),
                    Interpretation3 = table.Column<int>(type: "INTEGER", nullable: true),
                    Test1Id = table.Column<Guid>(type: "TEXT", nullable: true),
                    Test2Id = table.Column<Guid>(type: "TEXT", nullable: true),
                    Test3Id = table.Column<Guid>(type: "TEXT", nullable: true),
                    ControlPeakArea = table.Column<double>(type: "REAL", nullable: true),
                    TestPeakArea1 = table.Column<double>(type: "REAL", nullable: true),
                    TestPeakArea2 = table.Column<double>(type: "REAL", nullable: true),
                    TestPeakArea3 = table.Column<double>(type: "REAL", nullable: true),
                    Quotient1 = table.Column<double>(type: "REAL", nullable: true),
                    Quotient2 = table.Column<double>(type: "REAL", nullable: true),
                    Quotient3 = table.Column<double>(type: "REAL", nullable: true),
                    StripLot = table.Column<string>(type: "TEXT", nullable: true),
                    ReportImageId = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // ReaderId is the only required reference; the image and the three tests are
                    // optional.
                    table.PrimaryKey("PK_TestReports", x => x.Id);
                    // Cascade: deleting a reader deletes all of its reports. Their images stay in
                    // TestReportImages, because this key points from report to image.
                    table.ForeignKey(
                        name: "FK_TestReports_AVProReaders_ReaderId",
                        column: x => x.ReaderId,
                        principalTable: "AVProReaders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // SetNull: deleting an image keeps the report and clears its ReportImageId.
                    table.ForeignKey(
                        name: "FK_TestReports_TestReportImages_ReportImageId",
                        column: x => x.ReportImageId,
                        principalTable: "TestReportImages",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                    // SetNull on all three test keys: deleting a test keeps the reports that used
                    // it and clears the matching Test1Id, Test2Id or Test3Id. The report's own
                    // TestType, result and ResultUnit text remain.
                    table.ForeignKey(
                        name: "FK_TestReports_Tests_Test1Id",
                        column: x => x.Test1Id,
                        principalTable: "Tests",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_TestReports_Tests_Test2Id",
                        column: x => x.Test2Id,
                        principalTable: "Tests",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_TestReports_Tests_Test3Id",
                        column: x => x.Test3Id,
                        principalTable: "Tests",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Unique: at most one reader per serial number, so a serial number identifies a single
            // reader.
            migrationBuilder.CreateIndex(
                name: "IX_AVProReaders_SerialNumber",
                table: "AVProReaders",
                column: "SerialNumber",
                unique: true);

            // Indexes on the foreign-key columns, used to find the children of a repository, test
            // or reader.
            migrationBuilder.CreateIndex(
                name: "IX_DownloadedFiles_RepositoryId",
                table: "DownloadedFiles",
                column: "RepositoryId");

            migrationBuilder.CreateIndex(
                name: "IX_ExportedResults_RepositoryId",
                table: "ExportedResults",
                column: "RepositoryId");

            // Unique: one integration per LimsName.
            migrationBuilder.CreateIndex(
                name: "IX_LimsIntegrations_LimsName",
                table: "LimsIntegrations",
                column: "LimsName",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_TestRanges_TestId",
                table: "TestRanges",
                column: "TestId");

            // Indexed on its own so archived and current reports can be filtered without a full
            // scan.
            migrationBuilder.CreateIndex(
                name: "IX_TestReports_IsArchived",
                table: "TestReports",
                column: "IsArchived");

            // Serves lookups of a reader's reports and the cascade when a reader is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_TestReports_ReaderId",
                table: "TestReports",
                column: "ReaderId");

            // Unique: an image belongs to at most one report, which makes the report-to-image
            // relation one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_TestReports_ReportImageId",
                table: "TestReports",
                column: "ReportImageId",
                unique: true);

            // One index per test slot, because each slot is its own foreign key and finding the
            // reports that use a test means checking all three columns.
            migrationBuilder.CreateIndex(
                name: "IX_TestReports_Test1Id",
                table: "TestReports",
                column: "Test1Id");

            migrationBuilder.CreateIndex(
                name: "IX_TestReports_Test2Id",
                table: "TestReports",
                column: "Test2Id");

            // With this last slot index, deleting a test can find the Test1Id, Test2Id and Test3Id
            // values to clear through an index in every slot.
            migrationBuilder.CreateIndex(
                name: "IX_TestReports_Test3Id",
                table: "TestReports",
                column: "Test3Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependent tables go first: DownloadedFiles and ExportedResults before Repositories,
            // and TestRanges and TestReports before Tests, AVProReaders and TestReportImages.
            migrationBuilder.DropTable(
                name: "DownloadedFiles");

            migrationBuilder.DropTable(
                name: "ExportedResults");

            // Graphs, LimsIntegrations and Settings have no foreign keys, so their place in this
            // list does not matter.
            migrationBuilder.DropTable(
                name: "Graphs");

            migrationBuilder.DropTable(
                name: "LimsIntegrations");

            migrationBuilder.DropTable(
                name: "Settings");

            migrationBuilder.DropTable(
                name: "TestRanges");

            // Must be dropped before AVProReaders, TestReportImages and Tests, the three tables it
            // references.
            migrationBuilder.DropTable(
                name: "TestReports");

            // Dropped only after DownloadedFiles and ExportedResults, which reference it.
            migrationBuilder.DropTable(
                name: "Repositories");

            migrationBuilder.DropTable(
                name: "AVProReaders");

            migrationBuilder.DropTable(
                name: "TestReportImages");

            // Dropped last with the other principals, once TestRanges and TestReports are gone.
            migrationBuilder.DropTable(
                name: "Tests");
        }
    }
}
