/*
 * Applies an Entity Framework Core schema change: Up drops two columns from one table and one from
 * another, then adds a nullable text column to that second table, while Down reverses each step.
 * Table and column names come from StringTable lookups, so they must resolve to the same names the
 * partial class's target model uses.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using StringTables;

namespace Migrations
{
    public partial class AddPasswordRemoveLastModifiedDate : Migration
    {
        /// <summary>
        /// Dropping a column discards its stored data; Down can recreate the column but not restore
        /// the values.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.GetString37(),
                table: StringTable.GetString2());

            migrationBuilder.DropColumn(
                name: StringTable.GetString35(),
                table: StringTable.GetString2());

            migrationBuilder.DropColumn(
                name: StringTable.GetString63(),
                table: StringTable.GetString0());

            // The new column is nullable, so existing rows receive null and no default value is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: StringTable.GetString67(),
                table: StringTable.GetString0(),
                type: "TEXT",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<Guid>(
                name: StringTable.GetString37(),
                table: StringTable.GetString2(),
                type: "TEXT",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            migrationBuilder.AddColumn<string>(
                name: StringTable.GetString35(),
                table: StringTable.GetString2(),
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: StringTable.GetString63(),
                table: StringTable.GetString0(),
                type: "TEXT",
                nullable: true);

            migrationBuilder.DropColumn(
                name: StringTable.GetString67(),
                table: StringTable.GetString0());
        }
    }
}
