/*
 * Fills one legend entry in a table row: a color swatch, a name, an optional bold right-aligned
 * value, and a light gray box around them.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Constants;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class RowExtensions
{
    /// <summary>
    /// Each entry uses a group of 4 columns when a value is shown and 3 when it is not. For
    /// example, itemColumnIndex 2 with a value starts at column 8 and boxes columns 8 to 10, so the
    /// last column of the group stays outside the box as a gap. The table's columns must be laid
    /// out in groups of the same size.
    /// </summary>
    public static void AddLegendItem(this Row row, Table table, int itemColumnIndex, Color color, string name, string? value = null)
    {
        var isValueColumnVisible = !string.IsNullOrEmpty(value);
        var colorColumn = itemColumnIndex * (isValueColumnVisible ? 4 : 3);

        row.VerticalAlignment = VerticalAlignment.Center;
        row.TopPadding = 5;
        row.BottomPadding = 5;

        row.Cells[colorColumn].AddLegendItemColor(color, 12);
        row.Cells[colorColumn + 1].AddParagraph(name);

        if (isValueColumnVisible)
        {
            var percentageText = row.Cells[colorColumn + 2].AddParagraph(value);
            percentageText.Format.Alignment = ParagraphAlignment.Right;
            percentageText.Format.Font.Bold = true;
        }

        table.SetEdge(colorColumn, row.Index, isValueColumnVisible ? 3 : 2, 1, Edge.Box, BorderStyle.Single, .5, PdfColors.LightGrayColor);
    }
}
