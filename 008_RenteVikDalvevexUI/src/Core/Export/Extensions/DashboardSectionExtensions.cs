/*
 * Builds the dashboard part of a PDF section: a title followed by a type chip, a row with the main
 * chart and an optional donut chart, a three-per-row color legend, and a five-row table of the
 * active filters. Widths come from the tableWidth argument or from the section's usable width.
 * Legend rows are placed through RowExtensions.AddLegendItem, with value text from
 * DonutLegendHelper.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using Table = MigraDocCore.DocumentObjectModel.Tables.Table;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class DashboardSectionExtensions
{
    /// <summary>
    /// A null title becomes empty. Two non-breaking spaces keep the chip apart from the title and
    /// on the same line as its end. The chip is not wrapped and is drawn gray with black text.
    /// </summary>
    public static void AddChartTitleWithChip(this Section section, string title, string type)
    {
        var titleParagraph = section.AddParagraph();
        titleParagraph.Style = "LeftTitleTextStyle";
        titleParagraph.AddText(title ?? string.Empty);
        titleParagraph.AddText("\u00A0\u00A0");
        titleParagraph.AddChip(type, PdfColors.Gray, PdfColors.Black);
    }

    /// <summary>
    /// With a donut, the width is split 75/25; for example, a tableWidth of 400 gives 300 and 100.
    /// Without one, the main chart takes the whole width. Each image is drawn 5 narrower than its
    /// column.
    /// </summary>
    public static void AddCharts(this Section section, float tableWidth, string mainChartImage, string? donutImage, GraphLegendModel? graphLegendModel)
    {
        var table = section.AddTable();
        table.Borders.Visible = false;

        var hasDonutImage = donutImage != null;

        var mainChartWidth = donutImage != null ? tableWidth * 0.75 : tableWidth;
        var donutImageWidth = hasDonutImage ? tableWidth * 0.25 : 0;

        table.AddChartColumns(mainChartWidth, donutImageWidth);

        var imageRow = table.AddRow();
        imageRow.Cells[0].AddImageWithWidth(mainChartImage, mainChartWidth - 5);

        // Without a donut, the table has only the image row.
        if (!hasDonutImage)
        {
            return;
        }

        // The main chart spans down into the second row, which holds the donut's secondary text
        // and notice. The merge is undone when no legend model means that row is never added.
        imageRow.Cells[0].MergeDown = 1;
        imageRow.Cells[1].AddImageWithWidth(donutImage!, donutImageWidth - 5);

        if (graphLegendModel == null)
        {
            imageRow.Cells[0].MergeDown = 0;
            return;
        }

        // This row is added whenever a legend model exists, even when it ends up holding no
        // secondary text and no notice.
        var secondaryTextRow = table.AddRow();
        if (graphLegendModel.DonutSecondaryText != null)
        {
            secondaryTextRow.Cells[1].Format.LeftIndent = 5;
            secondaryTextRow.Cells[1].Format.RightIndent = 5;
            var secondaryTextParagraph = secondaryTextRow.Cells[1].AddParagraph(graphLegendModel.DonutSecondaryText);
            secondaryTextParagraph.Format.Alignment = ParagraphAlignment.Center;
        }

        if (!graphLegendModel.IsShowInterpretationNotice)
        {
            return;
        }

        // The empty paragraph puts a gap above the warning icon, which is drawn 15 wide with a
        // locked aspect ratio.
        secondaryTextRow.Cells[1].AddParagraph();
        var warningIcon = secondaryTextRow.Cells[1].AddParagraph().AddImage("Images/warning_icon.png");
        warningIcon.Width = 15;
        warningIcon.LockAspectRatio = true;

        // The single-test message is chosen when SingleTest is set; otherwise the general message
        // is used. Both are drawn in the danger color.
        var text = graphLegendModel.SingleTest != null ? Localize.GetValue("Donut_SingleAcceptanceNotEnabledMessage") : Localize.GetValue("Donut_AcceptanceNotEnabledMessage");
        var messageParagraph = secondaryTextRow.Cells[1].AddParagraph(text);
        messageParagraph.Format.Font.Color = PdfColors.DangerColor;
    }

    public static void AddChartLegend(this Section section, float tableWidth, GraphLegendModel graphLegendModel)
    {
        var categories = graphLegendModel.Categories;

        // With no categories there is no table. An empty, non-null list still adds a table with
        // one empty row.
        if (categories == null)
        {
            return;
        }

        var table = section.AddTable();
        table.Borders.Visible = false;
        table.Style = "CellTextStyle";

        const int numberOfItemsPerRow = 3;

        // The sum is computed once and used for each category's percentage.
        var sum = DonutLegendHelper.GetSumOfValues(categories);
        table.AddLegendColumns(numberOfItemsPerRow, tableWidth, graphLegendModel.IsCategoryDetailsVisible);

        var row = table.AddRow();

        for (var i = 0; i < categories.Count; i++)
        {
            // A new row starts at every nonzero multiple of three; for example, seven categories
            // fill rows of 3, 3 and 1. The column slot is i modulo 3.
            if (i % numberOfItemsPerRow == 0 && i != 0)
            {
                row = table.AddRow();
            }

            var percentageValueString = DonutLegendHelper.GetValueText(categories[i].Value, sum, graphLegendModel.IsCategoryPercentageVisible, graphLegendModel.IsCategoryDetailsVisible);
            row.AddLegendItem(table, i % numberOfItemsPerRow, Color.Parse(categories[i].Color), categories[i].LegendName, percentageValueString);
        }
    }

    /// <summary>
    /// Writes one localized label and value row for each of the five filters, in a two-column table
    /// as wide as the section's usable width.
    /// </summary>
    public static void AddChartFilterTable(this Section section, string analyte, string tests, string commodities, string readerLocations, string period)
    {
        var table = section.AddDataTable();

        table.AddTwoDataColumns(section.GetTableWidth());

        table.AddDataRow(Localize.GetValue("ExportPdf_Analyte"), analyte);
        table.AddDataRow(Localize.GetValue("HomeViewContainer_TestTypeColumnName"), tests);
        table.AddDataRow(Localize.GetValue("HomeViewContainer_CommodityMethodColumnName"), commodities);
        table.AddDataRow(Localize.GetValue("HomeViewContainer_ReaderLocationColumnName"), readerLocations);
        table.AddDataRow(Localize.GetValue("TimePeriod"), period);
    }
}
