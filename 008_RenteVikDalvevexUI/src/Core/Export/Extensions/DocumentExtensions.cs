/*
 * Sets up document-wide MigraDoc styles and creates A4 sections with equal margins. Other export
 * code refers to these style names as strings, so DefineStyles has to run before content uses
 * them.
 */
using MigraDocCore.DocumentObjectModel;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class DocumentExtensions
{
    public static void DefineStyles(this Document document)
    {
        // For a Chinese culture, the base font is FireflySung; otherwise it is
        // DejaVuSansCondensed. Every other style inherits the base font from Normal.
        var chineseDocumentLanguage = CultureHelper.IsCurrentCultureChinese();

        var normalStyle = document.Styles[StyleNames.Normal];
        normalStyle!.Font.Color = Colors.Black;
        normalStyle.Font.Name = chineseDocumentLanguage ? "FireflySung" : "DejaVuSansCondensed";

        normalStyle.ParagraphFormat.SpaceBefore = 0.5;
        normalStyle.ParagraphFormat.SpaceAfter = 0.5;
        normalStyle.ParagraphFormat.LeftIndent = 1.5;
        normalStyle.ParagraphFormat.RightIndent = 1.5;

        // This style must exist before the styles added below that name it as their base.
        var centerTitleTextStyle = document.Styles.AddStyle("CenterTitleTextStyle", StyleNames.Normal);
        centerTitleTextStyle.Font.Size = 13;
        centerTitleTextStyle.Font.Bold = true;

        centerTitleTextStyle.ParagraphFormat.SpaceBefore = 28;
        centerTitleTextStyle.ParagraphFormat.SpaceAfter = 1;

        centerTitleTextStyle.ParagraphFormat.Alignment = ParagraphAlignment.Center;

        // Inherits 13-point size and centering from CenterTitleTextStyle but turns bold off and
        // uses tighter spacing.
        var avProTitleTextStyle = document.Styles.AddStyle("AvProTitleTextStyle", "CenterTitleTextStyle");
        avProTitleTextStyle.Font.Bold = false;
        avProTitleTextStyle.ParagraphFormat.SpaceAfter = 3;
        avProTitleTextStyle.ParagraphFormat.SpaceBefore = 3;

        var infoTextStyle = document.Styles.AddStyle("InfoTextStyle", StyleNames.Normal);
        infoTextStyle.Font.Size = 12;

        // Keeps the inherited 13-point bold but is left-aligned, with little space above and more
        // below.
        var leftTitleTextStyle = document.Styles.AddStyle("LeftTitleTextStyle", "CenterTitleTextStyle");
        leftTitleTextStyle.ParagraphFormat.SpaceBefore = 1;
        leftTitleTextStyle.ParagraphFormat.SpaceAfter = 6;

        leftTitleTextStyle.ParagraphFormat.Alignment = ParagraphAlignment.Left;

        var headerTextStyle = document.Styles.AddStyle("HeaderTextStyle", StyleNames.Normal);
        headerTextStyle.Font.Size = 10;
        headerTextStyle.Font.Bold = true;

        var cellTextStyle = document.Styles.AddStyle("CellTextStyle", StyleNames.Normal);
        cellTextStyle.Font.Size = 10;
    }

    public static Section AddPageSection(this Document document)
    {
        var section = document.AddSection();

        // The cloned default setup lets this section's format and margins change without altering
        // the document's default setup.
        section.PageSetup = document.DefaultPageSetup.Clone();
        section.PageSetup.PageFormat = PageFormat.A4;

        // GetTableWidth subtracts these margins to find the usable content width.
        section.PageSetup.LeftMargin = PdfDimensions.PageMargin;
        section.PageSetup.TopMargin = PdfDimensions.PageMargin;
        section.PageSetup.RightMargin = PdfDimensions.PageMargin;
        section.PageSetup.BottomMargin = PdfDimensions.PageMargin;

        return section;
    }
}
