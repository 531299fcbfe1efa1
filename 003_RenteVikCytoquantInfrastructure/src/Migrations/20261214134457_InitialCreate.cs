/*
 * Creates the first Cytoquant schema and can remove it again: seven tables for instruments,
 * measurements, operators, plans, and the location tree with each plan's location order. Guids and
 * dates are stored as TEXT, booleans as INTEGER and numbers as REAL. Up creates each referenced
 * table before the tables whose foreign keys point to it, and Down drops them in reverse
 * dependency order. Reordering either list would leave a constraint pointing at a missing table.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace RenteVik.Cytoquant.Infrastructure.Migrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Instruments has no foreign keys in either direction; measurements name their
            // instrument only through the InstrumentName and InstrumentId text columns.
            migrationBuilder.CreateTable(
                name: "Instruments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    HardwareId = table.Column<string>(type: "TEXT", nullable: true),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    LastDownload = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Firmware = table.Column<string>(type: "TEXT", nullable: true),
                    IsDisabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LastQc = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastQcResult = table.Column<bool>(type: "INTEGER", nullable: true),
                    LastBackup = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastRestore = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastDeleteResults = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastDeleteSettings = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastPassword = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastSettings = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastSync = table.Column<DateTime>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the only key; Name and HardwareId have no unique index, so two
                    // instruments may share them.
                    table.PrimaryKey("PK_Instruments", x => x.Id);
                });

            // Must exist before Locations, whose LocationNodeId references it.
            migrationBuilder.CreateTable(
                name: "LocationNodes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    ParentNodeId = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Like every table here, the key is a Guid stored as TEXT and no database
                    // default is declared for it, so every insert must supply an Id.
                    table.PrimaryKey("PK_LocationNodes", x => x.Id);
                    // This self-referencing key builds the tree; no onDelete is given, so deleting
                    // a node does not cascade to its child nodes the way Locations cascade from
                    // their node.
                    table.ForeignKey(
                        name: "FK_LocationNodes_LocationNodes_ParentNodeId",
                        column: x => x.ParentNodeId,
                        principalTable: "LocationNodes",
                        principalColumn: "Id");
                });

            // Measurements stands alone: Location, TestPoint, Plan, InstrumentName and
            // InstrumentId are plain text, not keys. Deleting a plan, location or instrument
            // therefore leaves existing measurements unchanged. Errors and ErrorParameters hold
            // the JSON text written by HasJsonConversion.
            migrationBuilder.CreateTable(
                name: "Measurements",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Location = table.Column<string>(type: "TEXT", nullable: true),
                    TestPoint = table.Column<string>(type: "TEXT", nullable: true),
                    Plan = table.Column<string>(type: "TEXT", nullable: true),
                    MeasuredOn = table.Column<DateTime>(type: "TEXT", nullable: false),
                    InstrumentName = table.Column<string>(type: "TEXT", nullable: true),
                    InstrumentId = table.Column<string>(type: "TEXT", nullable: true),
                    CellCount = table.Column<double>(type: "REAL", nullable: true),
                    CellCountArea = table.Column<double>(type: "REAL", nullable: true),
                    LowerCellThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UpperCellThreshold = table.Column<double>(type: "REAL", nullable: true),
                    CellResult = table.Column<int>(type: "INTEGER", nullable: true),
                    ParticleCount = table.Column<double>(type: "REAL", nullable: true),
                    ParticleCountArea = table.Column<double>(type: "REAL", nullable: true),
                    LowerParticleThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UpperParticleThreshold = table.Column<double>(type: "REAL", nullable: true),
                    ParticleResult = table.Column<int>(type: "INTEGER", nullable: true),
                    SampleType = table.Column<string>(type: "TEXT", nullable: true),
                    SampleSize = table.Column<double>(type: "REAL", nullable: true),
                    Unit = table.Column<int>(type: "INTEGER", nullable: true),
                    Rank = table.Column<string>(type: "TEXT", nullable: true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    Operator = table.Column<string>(type: "TEXT", nullable: true),
                    InstrumentGeneratedId = table.Column<string>(type: "TEXT", nullable: true),
                    Errors = table.Column<string>(type: "TEXT", nullable: true),
                    ErrorParameters = table.Column<string>(type: "TEXT", nullable: true),
                    IsArchived = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsImported = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Only the Guid Id is unique; nothing keeps InstrumentGeneratedId distinct
                    // across rows.
                    table.PrimaryKey("PK_Measurements", x => x.Id);
                });

            // Operators is not linked to any other table; ModifiedOn is required, while Name and
            // Pin may be null.
            migrationBuilder.CreateTable(
                name: "Operators",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    ModifiedOn = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Pin = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Operators", x => x.Id);
                });

            // Plans holds only a name and a required ModifiedOn; its locations are listed through
            // PlanLocations.
            migrationBuilder.CreateTable(
                name: "Plans",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    ModifiedOn = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Plans", x => x.Id);
                });

            // Created after LocationNodes because of its foreign key, and before PlanLocations,
            // which references it.
            migrationBuilder.CreateTable(
                name: "Locations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    LowerCellThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UpperCellThreshold = table.Column<double>(type: "REAL", nullable: true),
                    LowerParticleThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UpperParticleThreshold = table.Column<double>(type: "REAL", nullable: true),
                    UnitValue = table.Column<double>(type: "REAL", nullable: true),
                    Type = table.Column<int>(type: "INTEGER", nullable: false),
                    Unit = table.Column<int>(type: "INTEGER", nullable: true),
                    Rank = table.Column<string>(type: "TEXT", nullable: true),
                    ModifiedOn = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LocationNodeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Comment = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Locations", x => x.Id);
                    // LocationNodeId is required and cascades, so deleting a node removes the
                    // locations attached directly to it, and the next cascade then removes their
                    // PlanLocations rows.
                    table.ForeignKey(
                        name: "FK_Locations_LocationNodes_LocationNodeId",
                        column: x => x.LocationNodeId,
                        principalTable: "LocationNodes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Join table that gives each plan an ordered list of locations, with the position held
            // in the Order column.
            migrationBuilder.CreateTable(
                name: "PlanLocations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PlanId = table.Column<Guid>(type: "TEXT", nullable: false),
                    LocationId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Order = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Each row has its own Guid Id rather than a key made of PlanId and
                    // LocationId, and no unique index covers that pair, so the same location can
                    // appear more than once in a plan.
                    table.PrimaryKey("PK_PlanLocations", x => x.Id);
                    // Deleting a location removes it from every plan that lists it.
                    table.ForeignKey(
                        name: "FK_PlanLocations_Locations_LocationId",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a plan removes its PlanLocations rows but leaves the locations
                    // themselves.
                    table.ForeignKey(
                        name: "FK_PlanLocations_Plans_PlanId",
                        column: x => x.PlanId,
                        principalTable: "Plans",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // There is one index per foreign-key column, so child rows can be found by their
            // parent without scanning the table, including when a delete cascades.
            migrationBuilder.CreateIndex(
                name: "IX_LocationNodes_ParentNodeId",
                table: "LocationNodes",
                column: "ParentNodeId");

            migrationBuilder.CreateIndex(
                name: "IX_Locations_LocationNodeId",
                table: "Locations",
                column: "LocationNodeId");

            migrationBuilder.CreateIndex(
                name: "IX_PlanLocations_LocationId",
                table: "PlanLocations",
                column: "LocationId");

            // This index covers PlanId only, not Order, so sorting a plan's locations is not
            // served by it.
            migrationBuilder.CreateIndex(
                name: "IX_PlanLocations_PlanId",
                table: "PlanLocations",
                column: "PlanId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables with no relations go first. The rest are dropped dependents before
            // principals: PlanLocations before Locations and Plans, and Locations before
            // LocationNodes.
            migrationBuilder.DropTable(
                name: "Instruments");

            migrationBuilder.DropTable(
                name: "Measurements");

            migrationBuilder.DropTable(
                name: "Operators");

            // Must be dropped before Locations and Plans, whose rows it references.
            migrationBuilder.DropTable(
                name: "PlanLocations");

            migrationBuilder.DropTable(
                name: "Locations");

            migrationBuilder.DropTable(
                name: "Plans");

            // Dropped last because both Locations and its own child nodes referenced it.
            migrationBuilder.DropTable(
                name: "LocationNodes");
        }
    }
}
