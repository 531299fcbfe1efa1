using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

/// <summary>
/// Row and column helpers for the PDF summary, detail, chart and legend tables. Cell indexes used
/// by the row helpers assume the columns were added first by the matching column helper.
/// </summary>
public static class TableExtensions
{
    /// <summary>
    /// Adds summary columns to the specified table based on the total table width.
    /// </summary>
    /// <param name="table">
    /// The table to which the columns will be added.
    /// </param>
    /// <param name="tableWidth">
    /// The total width of the table, used to calculate the width of each column.
    /// </param>
    public static void AddSummaryColumns(this MigraDocCore.DocumentObjectModel.Tables.Table table, float tableWidth)
    {
        // The shares sum to 1.00 and their order must match the header and row cells 0 to 5. For
        // example, a 500-wide table gets 75, 75, 100, 110, 70 and 70. The fifth column (Result) is
        // the only bold one.
        AddSummaryColumn(table, tableWidth * 0.15);
        AddSummaryColumn(table, tableWidth * 0.15);
        AddSummaryColumn(table, tableWidth * 0.20);
        AddSummaryColumn(table, tableWidth * 0.22);
        AddSummaryColumn(table, tableWidth * 0.14, true);
        AddSummaryColumn(table, tableWidth * 0.14);
    }

    /// <summary>
    /// Label and value layout for AddDataRow: a shaded 30% label column and a white 70% value
    /// column.
    /// </summary>
    public static MigraDocCore.DocumentObjectModel.Tables.Table AddTwoDataColumns(this MigraDocCore.DocumentObjectModel.Tables.Table table, float tableWidth)
    {
        AddDataColumn(table, tableWidth * 0.3, PdfColors.LightGrayColor, ParagraphAlignment.Left);
        AddDataColumn(table, tableWidth * 0.7, PdfColors.White, ParagraphAlignment.Left);
        return table;
    }

    /// <summary>
    /// Adds a summary column to the table with specified width and formatting.
    /// </summary>
    /// <param name="table">The table to which the column will be added.</param>
    /// <param name="columnWidth">The width of the column to be added.</param>
    /// <param name="isBold">Indicates whether the column text should be bold. Defaults to false.</param>
    public static void AddSummaryColumn(this MigraDocCore.DocumentObjectModel.Tables.Table table, double columnWidth, bool isBold = false)
    {
        var column = table.AddColumn(columnWidth);

        column.Format.Alignment = ParagraphAlignment.Left;
        column.Shading.Color = PdfColors.White;
        column.Format.Font.Bold = isBold;
    }

    /// <summary>
    /// Adds a data column to the table with specific width and formatting properties.
    /// </summary>
    /// <param name="table">The table to which the column will be added.</param>
    /// <param name="columnWidth">The width of the column to be added.</param>
    /// <param name="backgroundColor">The background color of the column cells.</param>
    /// <param name="alignment">The text alignment within the column cells.</param>
    public static void AddDataColumn(this MigraDocCore.DocumentObjectModel.Tables.Table table, double columnWidth, Color backgroundColor,
        ParagraphAlignment alignment)
    {
        var column = table.AddColumn(columnWidth);

        column.Format.Alignment = alignment;
        column.Shading.Color = backgroundColor;
    }

    /// <summary>
    /// Adds a header row to the specified table with formatted header cells for a summary section.
    /// </summary>
    /// <param name="table">The <see cref="Table"/> object to which the header row will be added.</param>
    /// <remarks>
    /// The header row includes the following columns: Sample, Test Type, Date, Commodity ID,
    /// Result, and Acceptance. Each column header is bold, has a specific background color,
    /// and is styled with vertical alignment and padding.
    /// </remarks>
    public static void AddSummaryHeader(this MigraDocCore.DocumentObjectModel.Tables.Table table)
    {
        // Create a header row.
        var row = table.AddRow();

        row.TopPadding = 2;
        row.BottomPadding = 2;
        row.VerticalAlignment = VerticalAlignment.Center;
        row.Format.Font.Bold = true;
        row.Shading.Color = PdfColors.LightGrayColor;
        row.Height = 20;

        // Add header cells.
        row.Cells[0].AddParagraph(Localize.GetValue("HomeViewContainer_SampleColumnName"));
        // Cells 0 to 5 only exist if six columns were added beforehand, as AddSummaryColumns does.
        row.Cells[1].AddParagraph(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
        row.Cells[2].AddParagraph(Localize.GetValue("ExportPdf_MeasurementDate"));
        row.Cells[3].AddParagraph(Localize.GetValue("HomeViewContainer_CommodityMethodColumnName"));
        row.Cells[4].AddParagraph(Localize.GetValue("TestReportDetailsView_ResultRow"));
        row.Cells[5].AddParagraph(Localize.GetValue("TestReportDetailsView_Acceptance"));
    }

    /// <summary>
    /// Adds a summary row to a specified table with formatted text and color styling.
    /// </summary>
    /// <param name="table">The table to which the row will be added.</param>
    /// <param name="tableWidth">The total width of the table.</param>
    /// <param name="sampleId">The identifier for the sample to be displayed in the first cell.</param>
    /// <param name="isArchived">Indicates whether the row should be styled as archived, affecting the foreground color.</param>
    /// <param name="testName">The name of the test to be displayed in the second cell.</param>
    /// <param name="testColor">The color associated with the test and displayed as a background color in the second cell.</param>
    /// <param name="date">The date to be displayed in the third cell.</param>
    /// <param name="commodity">The commodity to be displayed in the fourth cell.</param>
    /// <param name="result">The result to be displayed in the fifth cell.</param>
    /// <param name="interpretation">The optional interpretation of the result, displayed in the sixth cell with specific background coloring.</param>
    public static void AddSummaryRow(this MigraDocCore.DocumentObjectModel.Tables.Table table, float tableWidth, string sampleId, bool isArchived,
        string testName, int testColor, string date, string commodity, string result, TestInterpretation? interpretation)
    {
        // Print summary rows.
        var currentRow = table.AddRow();
        currentRow.Height = 20;
        currentRow.TopPadding = 2;
        currentRow.BottomPadding = 2;
        currentRow.VerticalAlignment = VerticalAlignment.Center;
        currentRow.Format.Font.Bold = false;
        currentRow.Format.Font.Color = isArchived ? PdfColors.ArchivedForegroundColor : PdfColors.Black;
        // The wrap width repeats the first column's 15% share less 4, so change it together with
        // AddSummaryColumns.
        currentRow.Cells[0].AddParagraph(sampleId.SplitIntoLines(10, tableWidth * 0.15 - 4));

        // The int colour is converted through a brush and rebuilt from R, G and B only, so any
        // alpha is dropped.
        var color = testColor.ConvertToBrush().Color;
        var testColorConverted = new Color(color.R, color.G, color.B);

        // The chip width is the second column's 15% share less 10. Archived rows replace the test
        // colour with the archived colours.
        currentRow.Cells[1].AddChip(testName, tableWidth * 0.15 - 10,
            isArchived ? PdfColors.ArchivedBackgroundColor : testColorConverted,
            isArchived ? PdfColors.ArchivedForegroundColor : PdfColors.White);

        currentRow.Cells[2].AddParagraph(date);
        currentRow.Cells[3].AddParagraph(commodity);
        currentRow.Cells[4].AddParagraph(result);
        
        // The false call gives the background colour and the true call gives the text colour. Both
        // are also requested when interpretation is null.
        var colorHex = PdfColorHelper.GetInterpretationColor(interpretation, false);
        var textHex = PdfColorHelper.GetInterpretationColor(interpretation, true);
        
        // The result cell is shaded by interpretation even on archived rows, where only the chip
        // switches to archived colours.
        currentRow.Cells[4].Shading.Color = colorHex;
        
        // With no interpretation, the acceptance cell shows a plain "-" instead of a chip.
        var resultInterpretation = interpretation != null ? InterpretationLocalizationHelper.ConvertToString(interpretation, null) : "-";
        
        if(interpretation != null)
            currentRow.Cells[5].AddChip(resultInterpretation, tableWidth * 0.14 - 10,
                            isArchived ? PdfColors.ArchivedBackgroundColor : colorHex,
                            isArchived ? PdfColors.ArchivedForegroundColor : textHex);
        else
            currentRow.Cells[5].AddParagraph(resultInterpretation);
    }

    /// <summary>
    /// Adds a new row with a label and corresponding data string to the table.
    /// </summary>
    /// <param name="table">The table to which the row is to be added.</param>
    /// <param name="label">The label for the first cell in the row.</param>
    /// <param name="dataString">The data string for the second cell in the row.</param>
    public static MigraDocCore.DocumentObjectModel.Tables.Table AddDataRow(this MigraDocCore.DocumentObjectModel.Tables.Table table, string label, string dataString)
    {
        // Add row in a table.
        var row = table.AddRow();

        // Expects exactly two columns, such as those added by AddTwoDataColumns.
        row.TopPadding = 2;
        row.BottomPadding = 2;
        row.Cells[0].AddParagraph(label);
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Format.Font.Bold = true;

        // Add the data string in the second cell.
        row.Cells[1].AddParagraph(dataString);
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Format.Font.Bold = false;
        return table;
    }

    /// <summary>
    /// Adds two columns to the specified table with the given widths for the chart and donut chart respectively.
    /// </summary>
    /// <param name="table">The table to which the columns will be added.</param>
    /// <param name="mainChartWidth">The width of the main chart column.</param>
    /// <param name="donutChartWidth">The width of the donut chart column.</param>
    public static void AddChartColumns(this MigraDocCore.DocumentObjectModel.Tables.Table table, double mainChartWidth, double donutChartWidth)
    {
        table.AddColumn(mainChartWidth);
        
        // A zero or negative donut width leaves a single-column table, so callers must not fill a
        // second cell.
        if (donutChartWidth > 0)
        {
            table.AddColumn(donutChartWidth);
        }
    }

    /// <summary>
    /// Adds summary columns to the specified table for legends based on the number of legends and the total table width.
    /// </summary>
    /// <param name="table">The table to which the columns will be added.</param>
    /// <param name="numberOfColumns">The number of legend columns to add.</param>
    /// <param name="tableWidth">The total width of the table.</param>
    public static void AddLegendColumns(this MigraDocCore.DocumentObjectModel.Tables.Table table, int numberOfColumns, float tableWidth, bool hasValue = false)
    {
        // Each legend item has a 20-wide marker column, one text column (or a text and value
        // pair), and a 10-wide spacer except after the last item. For example, 500 wide with 3
        // items gives (480 / 3 - 20) = 140, or 70 each with values, totalling 3 × 160 + 2 × 10 =
        // 500.
        var columnWidth = ((tableWidth - 20f) / numberOfColumns - 20f) / (hasValue ? 2 : 1);
        for (var i = 0; i < numberOfColumns; i++)
        {
            table.AddColumn(20);
            table.AddColumn(columnWidth);
            if (hasValue)
                table.AddColumn(columnWidth);

            // No spacer after the last item, which keeps the total equal to tableWidth.
            if (i < numberOfColumns - 1)
            {
                table.AddColumn(10);
            }
        }
    }
}
