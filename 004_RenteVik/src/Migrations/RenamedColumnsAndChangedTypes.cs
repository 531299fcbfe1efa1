/*
 * Moves the schema between two states of the model that BuildTargetModel in the same partial class
 * describes. Up brings the table named by StringTable.GetString2() and two columns of the table
 * named by StringTable.GetString0() into that model, and Down restores the earlier shape. Up first
 * changes CLR types, store types and nullability, then adds two non-nullable columns, and last
 * creates six indexes, one of them on a column added earlier in the same method. Down undoes these
 * in reverse groups: indexes first, then the added columns, then the type and nullability changes.
 * Every name, table and store type comes from a StringTable getter, so each Up call and its Down
 * counterpart must use the same getter to reach the same object.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using StringTables;

namespace Migrations
{
    public partial class RenamedColumnsAndChangedTypes : Migration
    {
        /// <summary>
        /// Operations run in the listed order, and the CreateIndex calls depend on it: the index on
        /// GetString51 needs the AddColumn above it, so the index calls must stay after the column
        /// calls.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Converts GetString34 from int to string while keeping it non-nullable, which matches
            // IsRequired in BuildTargetModel. The store type moves from the GetString40 type to
            // the GetString36 type, the same pair the model uses for int and string.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString34(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: false,
                oldClrType: typeof(int),
                oldType: StringTable.GetString40());

            // Same int-to-string change as above, except that the column also becomes nullable.
            // Rows may then hold null here, which is why Down needs a default to go back.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString41(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(int),
                oldType: StringTable.GetString40());

            // The type stays double, with GetString43 on both sides, so the only change is
            // nullability. Leaving out oldNullable means the old column was non-nullable. The same
            // holds for the other double columns kept as double, which the model lists as double?.
            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString42(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString44(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            // Unlike its neighbours, GetString22 moves from double to nullable string. GetString20
            // and GetString18 below are changed the same way, and the model declares an index on
            // all three.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString22(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString45(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString46(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString20(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString47(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString48(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString18(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43());

            // GetString49 becomes a nullable string, the third int column converted in this
            // method.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.GetString49(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(int),
                oldType: StringTable.GetString40());

            // Byte stays byte on the GetString40 type; the only change is that null is now
            // allowed, matching byte? in the model.
            migrationBuilder.AlterColumn<byte>(
                name: StringTable.GetString50(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: true,
                oldClrType: typeof(byte),
                oldType: StringTable.GetString40());

            // Adds a non-nullable int column. defaultValue 0 gives rows that already exist a
            // value, since a non-nullable column can't be added to a filled table without one.
            migrationBuilder.AddColumn<int>(
                name: StringTable.GetString51(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: false,
                defaultValue: 0);

            // Adds the second new column, a required string; existing rows receive the value
            // returned by StringTable.GetString53().
            migrationBuilder.AddColumn<string>(
                name: StringTable.GetString52(),
                table: StringTable.GetString2(),
                type: StringTable.GetString36(),
                nullable: false,
                defaultValue: StringTable.GetString53());

            // These two DateTime columns belong to the table named by StringTable.GetString0(),
            // not GetString2. Their store type GetString36 is unchanged, and only nullability is
            // relaxed, matching DateTime? in the model.
            migrationBuilder.AlterColumn<DateTime>(
                name: StringTable.GetString38(),
                table: StringTable.GetString0(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: StringTable.GetString36());

            migrationBuilder.AlterColumn<DateTime>(
                name: StringTable.GetString39(),
                table: StringTable.GetString0(),
                type: StringTable.GetString36(),
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: StringTable.GetString36());

            // Six non-unique indexes follow, each with its own name from StringTable so that Down
            // can drop it by that name. GetString56 and GetString57 cover the double columns made
            // nullable above.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString54(),
                table: StringTable.GetString2(),
                column: StringTable.GetString55());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString56(),
                table: StringTable.GetString2(),
                column: StringTable.GetString48());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString57(),
                table: StringTable.GetString2(),
                column: StringTable.GetString47());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString58(),
                table: StringTable.GetString2(),
                column: StringTable.GetString59());

            // This index covers the GetString51 column added earlier in this method, and it would
            // fail if moved before that AddColumn.
            migrationBuilder.CreateIndex(
                name: StringTable.GetString60(),
                table: StringTable.GetString2(),
                column: StringTable.GetString51());

            migrationBuilder.CreateIndex(
                name: StringTable.GetString61(),
                table: StringTable.GetString2(),
                column: StringTable.GetString62());
        }

        /// <summary>
        /// Reverses Up. Indexes are dropped before columns, so the GetString51 column has no index
        /// left on it when it is removed. After that, each altered column returns to its old CLR
        /// type, store type and nullability.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each index name must match the one given to CreateIndex in Up, since DropIndex finds
            // an index by name within the table.
            migrationBuilder.DropIndex(
                name: StringTable.GetString54(),
                table: StringTable.GetString2());

            migrationBuilder.DropIndex(
                name: StringTable.GetString56(),
                table: StringTable.GetString2());

            migrationBuilder.DropIndex(
                name: StringTable.GetString57(),
                table: StringTable.GetString2());

            migrationBuilder.DropIndex(
                name: StringTable.GetString58(),
                table: StringTable.GetString2());

            migrationBuilder.DropIndex(
                name: StringTable.GetString60(),
                table: StringTable.GetString2());

            migrationBuilder.DropIndex(
                name: StringTable.GetString61(),
                table: StringTable.GetString2());

            // Removing the two added columns discards the data they hold; nothing in Down keeps
            // it.
            migrationBuilder.DropColumn(
                name: StringTable.GetString51(),
                table: StringTable.GetString2());

            migrationBuilder.DropColumn(
                name: StringTable.GetString52(),
                table: StringTable.GetString2());

            // GetString34 was non-nullable both before and after Up, so this reverse step needs
            // neither defaultValue nor oldNullable.
            migrationBuilder.AlterColumn<int>(
                name: StringTable.GetString34(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: false,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36());

            // Going back to a non-nullable int needs a default, because the string column could
            // hold null after Up. defaultValue 0 supplies it, and oldNullable true records the
            // state being left.
            migrationBuilder.AlterColumn<int>(
                name: StringTable.GetString41(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            // The six double columns that only gained nullability in Up return to non-nullable
            // with default 0.0. This call and the ones below mirror the calls in Up one for one.
            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString42(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString44(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            // GetString22, GetString20 and GetString18, the three columns Up turned into strings,
            // revert to double on the GetString43 type with a default of 0.0.
            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString22(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString45(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString46(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString20(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString47(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString48(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: StringTable.GetString43(),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: StringTable.GetString18(),
                table: StringTable.GetString2(),
                type: StringTable.GetString43(),
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: StringTable.GetString49(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(string),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            // The default is written as (byte)0 so that its type matches the byte CLR type of the
            // column instead of being an int.
            migrationBuilder.AlterColumn<byte>(
                name: StringTable.GetString50(),
                table: StringTable.GetString2(),
                type: StringTable.GetString40(),
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(byte),
                oldType: StringTable.GetString40(),
                oldNullable: true);

            // DateTime has no zero value, so the default here equals DateTime.MinValue with
            // Unspecified kind, which is the same as default(DateTime). GetString39 below gets the
            // same default.
            migrationBuilder.AlterColumn<DateTime>(
                name: StringTable.GetString38(),
                table: StringTable.GetString0(),
                type: StringTable.GetString36(),
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                oldClrType: typeof(DateTime),
                oldType: StringTable.GetString36(),
                oldNullable: true);

            migrationBuilder.AlterColumn<DateTime>(
                name: StringTable.GetString39(),
                table: StringTable.GetString0(),
                type: StringTable.GetString36(),
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                oldClrType: typeof(DateTime),
                oldType: StringTable.GetString36(),
                oldNullable: true);
        }
    }
}
