/*
 * Builds the initial database schema with EF Core's migration builder. Up creates four tables,
 * each keyed by a non-nullable Guid column, then adds their indexes, and Down drops those tables
 * again. Table names, column types, key names and index names all come from StringTable getters,
 * so a name used in two places must come from the same getter both times, as GetString0 does for a
 * table and for the principal side of a foreign key. Two of the tables hold a cascading foreign
 * key to the other two, which fixes the order: principals are created before their dependents in
 * Up and dropped after them in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using StringTables;

#nullable disable

namespace Migrations
{
    public partial class InitialCreate : Migration
    {
        /// <summary>
        /// EF Core calls this when migrating forward. Tables are created first and indexes last,
        /// because each CreateIndex names a table that must already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Principal table for the results table below, so it must exist before that table's
            // foreign key is declared. Its non-nullable columns (Id, the two DateTime values,
            // IsActive and Port) reject inserts that leave them null, while its string columns
            // accept null.
            migrationBuilder.CreateTable(
                name: StringTable.GetString0(),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: StringTable.GetString36(), nullable: false),
                    Hostname = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    Username = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    DateCreated = table.Column<DateTime>(type: StringTable.GetString36(), nullable: false),
                    DateModified = table.Column<DateTime>(type: StringTable.GetString36(), nullable: false),
                    Password = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    Description = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    IsActive = table.Column<bool>(type: StringTable.GetString40(), nullable: false),
                    Port = table.Column<int>(type: StringTable.GetString40(), nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the Guid Id, which has no default value here, so every insert
                    // must supply an Id; a duplicate Id makes the insert fail.
                    table.PrimaryKey(StringTable.GetString81(), x => x.Id);
                });

            // Second principal table, referenced by the file table created last, so it is created
            // before that dependent for the same reason as the first.
            migrationBuilder.CreateTable(
                name: StringTable.GetString1(),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: StringTable.GetString36(), nullable: false),
                    Name = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    Description = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    IsActive = table.Column<bool>(type: StringTable.GetString40(), nullable: false),
                    Path = table.Column<string>(type: StringTable.GetString36(), nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey(StringTable.GetString83(), x => x.Id);
                });

            // One row per processed result. Every measurement is a non-nullable double under the
            // GetString43 type, so a missing value has to be written as a number, not null.
            // ReaderId ties each row to the first table.
            migrationBuilder.CreateTable(
                name: StringTable.GetString2(),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: StringTable.GetString36(), nullable: false),
                    Name = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    ProcessedAt = table.Column<DateTime>(type: StringTable.GetString36(), nullable: false),
                    Status = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    FruitLabel = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    DecliningWavelength = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    TotalDecliningVariance = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    StartAreaWidth = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    MinimumPrepAreaWidth = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    MaximumPrepAreaWidth = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    PrepStepWidth = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    PostPrepDerivativeSum = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    PeakHeight = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    PeakHeightWavelength = table.Column<double>(type: StringTable.GetString43(), nullable: false),
                    TruthName = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    Rating = table.Column<int>(type: StringTable.GetString40(), nullable: false),
                    ReaderId = table.Column<Guid>(type: StringTable.GetString36(), nullable: false),
                    TruthType = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    TruthCultivation = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    TruthStorageTemp = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    TruthKeyPropertiesHash = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    ImportedAt = table.Column<DateTime>(type: StringTable.GetString36(), nullable: false),
                    ImportSummaries = table.Column<int>(type: StringTable.GetString40(), nullable: false),
                    SpectrometerType = table.Column<byte>(type: StringTable.GetString40(), nullable: false),
                    TruthMetadata = table.Column<byte[]>(type: StringTable.GetString84(), nullable: true),
                    IsPrepped = table.Column<bool>(type: StringTable.GetString40(), nullable: false),
                    HasSpectrometerFault = table.Column<bool>(type: StringTable.GetString40(), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(StringTable.GetString85(), x => x.Id);
                    // ReaderId is declared non-nullable and the delete rule is Cascade, so
                    // removing a reader with linked results depends on that pair; change the
                    // column and the rule together.
                    table.ForeignKey(
                        name: StringTable.GetString86(),
                        column: x => x.ReaderId,
                        principalTable: StringTable.GetString0(),
                        principalColumn: StringTable.GetString5(),
                        onDelete: ReferentialAction.Cascade);
                });

            // Created last because it references the second table; each row's LimsIntegrationId
            // must match an existing row there or the insert fails.
            migrationBuilder.CreateTable(
                name: StringTable.GetString3(),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: StringTable.GetString36(), nullable: false),
                    Filename = table.Column<string>(type: StringTable.GetString36(), nullable: true),
                    LimsIntegrationId = table.Column<Guid>(type: StringTable.GetString36(), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(StringTable.GetString87(), x => x.Id);
                    // LimsIntegrationId is non-nullable and the delete rule is Cascade; keep
                    // this rule in step with the IsRequired relationship in the target model.
                    table.ForeignKey(
                        name: StringTable.GetString88(),
                        column: x => x.LimsIntegrationId,
                        principalTable: StringTable.GetString1(),
                        principalColumn: StringTable.GetString5(),
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique index on the GetString5 column of the first table. That same column name is
            // the principalColumn of both foreign keys and gets a unique index in every table, so
            // a second row with an equal value there is rejected.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString4(),
                table: StringTable.GetString0(),
                column: StringTable.GetString5(),
                unique: true);

            // Second unique index on the first table, on the column named by GetString7, so two
            // rows may not share a value there either.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString6(),
                table: StringTable.GetString0(),
                column: StringTable.GetString7(),
                unique: true);

            // Same pattern for the second table: a unique index on GetString5, then one on
            // GetString10.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString8(),
                table: StringTable.GetString1(),
                column: StringTable.GetString5(),
                unique: true);

            migrationBuilder.CreateIndex(
                name: StringTable.GetString9(),
                table: StringTable.GetString1(),
                column: StringTable.GetString10(),
                unique: true);

            // The file table gets a unique index on GetString5, and next a non-unique one on
            // GetString13, which lets many rows share a value and only speeds up lookups.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString11(),
                table: StringTable.GetString3(),
                column: StringTable.GetString5(),
                unique: true);

            migrationBuilder.CreateIndex(
                name: StringTable.GetString12(),
                table: StringTable.GetString3(),
                column: StringTable.GetString13());

            // In the results table only the GetString5 index is unique. The five indexes that
            // follow omit unique and so default to non-unique, which allows repeated values in
            // those columns.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString14(),
                table: StringTable.GetString2(),
                column: StringTable.GetString5(),
                unique: true);

            migrationBuilder.CreateIndex(
                name: StringTable.GetString15(),
                table: StringTable.GetString2(),
                column: StringTable.GetString16());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString17(),
                table: StringTable.GetString2(),
                column: StringTable.GetString18());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString19(),
                table: StringTable.GetString2(),
                column: StringTable.GetString20());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString21(),
                table: StringTable.GetString2(),
                column: StringTable.GetString22());

            // Last index of Up. Down does not drop indexes one by one, because dropping a table
            // removes its indexes along with it.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString23(),
                table: StringTable.GetString2(),
                column: StringTable.GetString24());
        }

        /// <summary>
        /// Reverts Up when EF Core rolls this migration back, dropping tables in the reverse order
        /// of their dependencies.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependents go first. The file table and then the results table hold foreign keys to
            // the other two, and a principal table cannot be dropped while a constraint still
            // references it.
            migrationBuilder.DropTable(
                name: StringTable.GetString3());

            migrationBuilder.DropTable(
                name: StringTable.GetString2());

            migrationBuilder.DropTable(
                name: StringTable.GetString1());

            // The first table is dropped last because the results table's foreign key pointed at
            // it; once both dependents are gone, nothing references it.
            migrationBuilder.DropTable(
                name: StringTable.GetString0());
        }
    }
}
