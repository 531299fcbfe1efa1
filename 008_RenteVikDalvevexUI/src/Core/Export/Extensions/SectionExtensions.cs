/*
 * Adds the page furniture for exported sections: a centered logo with a title, a standard bordered
 * data table, and a footer showing the version, file name and page count. The section's usable
 * width is computed from its page setup.
 */
using System.Reflection;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using Table = MigraDocCore.DocumentObjectModel.Tables.Table;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class SectionExtensions
{
    public static void AddHeader(this Section section, string documentTitle)
    {
        // The logo is 65 high with a locked aspect ratio and centered horizontally on the margin.
        // Its path comes from saved report settings or from a default.
        var image = section.AddImage(HeaderImageHelper.GetHeaderImagePath());
        image.LockAspectRatio = true;
        image.Height = 65;
        image.RelativeVertical = RelativeVertical.Line;
        image.RelativeHorizontal = RelativeHorizontal.Margin;
        image.Top = ShapePosition.Center;
        image.Left = ShapePosition.Center;

        var paragraph = section.AddParagraph();
        paragraph.Style = "CenterTitleTextStyle";
        paragraph.AddText(documentTitle);
    }

    public static Table AddDataTable(this Section section)
    {
        var table = section.AddTable();
        table.Style = "CellTextStyle";
        table.Borders.Color = Colors.Black;
        table.Rows.Alignment = RowAlignment.Left;
        table.Borders.Width = 0.5;
        // The table ends with light gray borders 0.5 wide.
        table.Borders.Color = PdfColors.LightGrayColor;

        return table;
    }

    public static void AddFooter(this Section section, string filePath)
    {
        // A negative footer distance moves the footer past the bottom edge of the page's normal
        // footer position.
        section.PageSetup.FooterDistance = -0.1;

        var table = section.Footers.Primary.AddTable();

        table.Format.Alignment = ParagraphAlignment.Center;
        table.Borders.Visible = false;
        table.Format.Font.Color = PdfColors.FooterFontColor;
        table.Format.Font.Size = 8;

        var width = section.GetTableWidth();

        // The three columns split the usable width 25/50/25 for the version, file name and page
        // count.
        table.AddColumn(width * 0.25);
        table.AddColumn(width * 0.5);
        table.AddColumn(width * 0.25);

        var row = table.AddRow();
        row.BottomPadding = Unit.FromMillimeter(2);
        row.Cells[0].VerticalAlignment = VerticalAlignment.Bottom;
        row.Cells[1].VerticalAlignment = VerticalAlignment.Bottom;
        row.Cells[2].VerticalAlignment = VerticalAlignment.Bottom;

        // ToString(3) keeps major.minor.build. A null version leaves only the localized label.
        var version = Assembly.GetExecutingAssembly().GetName().Version?.ToString(3);

        var softwareVersionText = Localize.GetValue("ExportPdf_SoftwareVersion") + version;
        row.Cells[0].AddParagraph(softwareVersionText);
        row.Cells[0].Format.Alignment = ParagraphAlignment.Left;

        // Only the file name is shown, not its directory.
        row.Cells[1].AddParagraph(Path.GetFileName(filePath));
        row.Cells[1].Format.Alignment = ParagraphAlignment.Center;

        var paragraph = row.Cells[2].AddParagraph();
        // The page and total-page fields are filled in at render time, giving text such as "3/7".
        paragraph.AddPageField();
        paragraph.AddText("/");
        paragraph.AddNumPagesField();
        row.Cells[2].Format.Alignment = ParagraphAlignment.Right;
    }

    public static float GetTableWidth(this Section section)
    {
        // The usable content width is the page width minus the left and right margins. For
        // example, a page 210 wide with margins of 20 gives 170.
        return (float)section.PageSetup.PageWidth - (float)section.PageSetup.LeftMargin - (float)section.PageSetup.RightMargin;
    }
}
