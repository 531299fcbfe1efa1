/*
 * Builds a MigraDoc document model of one test report as an A4 page with a logo, titles, operator
 * and reader info, and three bordered tables for strip details, test details and results, followed
 * by the report image or a "not available" notice. GetDocument fills the document metadata, then
 * calls DefineStyles to register the named paragraph styles and AddContent to lay out the page.
 * AddContent assigns those styles by name. Wherever a report value is missing, GetNullTypeName
 * substitutes an empty string and appends the missing member's name to a static list shared by all
 * instances. TestReportRecord is a separate flat, all-string shape whose XML attributes rename the
 * record element and several of its properties for XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using MediatR;
using Microsoft.Extensions.Logging;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Extensions;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Core.Converters;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using WPFLocalizeExtension.Engine;

namespace Annotations;

public partial class ExportTestReportHandler : IRequestHandler<ExportPdfRequest, bool>
{
    private readonly ILogger<ExportTestReportHandler> _logger;

    /// <summary>
    /// Receives the names passed to GetNullTypeName. Because it is static, every handler instance
    /// appends to this one list.
    /// </summary>
    private static readonly List<string> NullTypeNames = new();

    public ExportTestReportHandler(ILogger<ExportTestReportHandler> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// The title joins the localized sample label, the sample name and the localized summary label.
    /// AddContent later prints this same Title as the centered heading, so changing it here changes
    /// the page too.
    /// </summary>
    private static Document GetDocument(TestReport testReport)
    {
        var document = new Document();

        var documentInfo = document.Info;

        // With a null report the sample name falls back to an empty string, so the title keeps two
        // adjacent spaces around the empty slot.
        documentInfo.Title = 
            $"{Localize.GetValue("HomeViewContainer_SampleColumnName")} {testReport?.SampleName ?? GetNullTypeName(nameof(testReport.SampleName))} " +
            $"{Localize.GetValue("ExportPdf_Title_TestSummary")}";

        document.Info.Subject = 
            $"{Localize.GetValue("ExportPdf_StripDetails")}, " +
            $"{Localize.GetValue("ExportPdf_TestDetailsAndResults")}";
        // The PDF author metadata is the executing assembly's product name, not the operator.
        document.Info.Author = RenteVik.Dalvevex.UI.Core.Helpers.ExecutingAssembly.ProductName;

        DefineStyles(document);
        AddContent(document, testReport);

        return document;
    }

    private static void DefineStyles(Document document)
    {
        const float normalSizeCharacterSpacing = 1.5f;

        // Chooses the font from the localization dictionary's culture, not from the thread
        // culture, so switching UI language changes the PDF font.
        var isChineseLanguage = LocalizeDictionary.Instance.Culture.TwoLetterISOLanguageName == "zh";

        // Normal is the root of every style added below, so font and color changes here flow into
        // all of them.
        var normalStyle = document.Styles["Normal"];
        normalStyle.Font.Color = Colors.Black;
        normalStyle.Font.Name = isChineseLanguage ? "FireflySung" : "DejaVuSansCondensed";
        normalStyle.ParagraphFormat.SpaceBefore = 0.5;
        normalStyle.ParagraphFormat.SpaceAfter = 0.5;
        // Bare numbers convert to MigraDoc units in points, so this gives a 1.5 pt inner padding
        // on each side of every paragraph.
        normalStyle.ParagraphFormat.LeftIndent = normalSizeCharacterSpacing; // Padding
        normalStyle.ParagraphFormat.RightIndent = normalSizeCharacterSpacing; // Padding

        // The second argument to AddStyle is the base style. AvProTitleTextStyle and
        // LeftTitleTextStyle both inherit from this one, so size or bold changes here affect them
        // unless they override the setting.
        var centerTitleTextStyle = document.Styles.AddStyle("CenterTitleTextStyle", "Normal");
        centerTitleTextStyle.Font.Size = 13;
        centerTitleTextStyle.Font.Bold = true; 
        centerTitleTextStyle.ParagraphFormat.SpaceBefore = 4; 
        centerTitleTextStyle.ParagraphFormat.SpaceAfter = 1; 
        centerTitleTextStyle.ParagraphFormat.Alignment = ParagraphAlignment.Center;

        var avProTitleTextStyle = document.Styles.AddStyle("AvProTitleTextStyle", "CenterTitleTextStyle");
        avProTitleTextStyle.Font.Bold = false; 
        avProTitleTextStyle.ParagraphFormat.SpaceAfter = 3; 
        avProTitleTextStyle.ParagraphFormat.SpaceBefore = 3; 

        var infoTextStyle = document.Styles.AddStyle("InfoTextStyle", "Normal");
        infoTextStyle.Font.Size = 12;

        // Keeps the 13 pt bold inherited from CenterTitleTextStyle but overrides spacing and
        // left-aligns the text.
        var leftTitleTextStyle = document.Styles.AddStyle("LeftTitleTextStyle", "CenterTitleTextStyle");
        leftTitleTextStyle.ParagraphFormat.SpaceBefore = 1; 
        leftTitleTextStyle.ParagraphFormat.SpaceAfter = 6; 
        leftTitleTextStyle.ParagraphFormat.Alignment = ParagraphAlignment.Left;

        var headerTextStyle = document.Styles.AddStyle("HeaderTextStyle", "Normal");
        headerTextStyle.Font.Size = 10;
        headerTextStyle.Font.Bold = true;

        var cellTextStyle = document.Styles.AddStyle("CellTextStyle", "Normal");
        cellTextStyle.Font.Size = 10;
    }

    private static void AddContent(Document document, TestReport testReport)
    {
        // A 30 pt margin on all four sides. The table widths below are derived from the page width
        // minus these margins.
        const float dimensions = 30;

        var section = document.AddSection();
        // Works on a clone so that changing the format and margins does not alter the document's
        // shared default page setup.
        section.PageSetup = document.DefaultPageSetup.Clone();
        section.PageSetup.PageFormat = PageFormat.A4;
        section.PageSetup.LeftMargin = dimensions;
        section.PageSetup.TopMargin = dimensions;
        section.PageSetup.RightMargin = dimensions;
        section.PageSetup.BottomMargin = dimensions;

        // Loaded from a relative file path. The 65 pt height with a locked aspect ratio fixes the
        // width, and the logo is centered between the margins.
        var image = section.AddImage("Images/pdf_logo.jpg");
        image.LockAspectRatio = true;
        image.Height = 65;
        image.RelativeVertical = RelativeVertical.Line;
        image.RelativeHorizontal = RelativeHorizontal.Margin;
        image.Top = ShapePosition.Center;
        image.Left = ShapePosition.Center;
        
        var paragraph = section.AddParagraph();
        paragraph.Style = "AvProTitleTextStyle";
        paragraph.AddText(Localize.GetValue("ExportPdf_DalveVexTitle"));

        paragraph = section.AddParagraph();
        paragraph.Style = "CenterTitleTextStyle";
        paragraph.AddText(document.Info.Title);

        section.AddParagraph();

        paragraph = section.AddParagraph();
        paragraph.Style = "InfoTextStyle";
        paragraph.AddText($"{Localize.GetValue("HomeViewContainer_OperatorNameColumnName")}: ");
        // Each missing field prints as an empty value after its label and records the property's
        // name through GetNullTypeName.
        paragraph.AddText(testReport?.OperatorName ?? GetNullTypeName(nameof(testReport.OperatorName)));

        paragraph = section.AddParagraph(); 
        paragraph.Style = "InfoTextStyle";
        paragraph.AddText($"{Localize.GetValue("Export_DateTime")}: ");
        // The "g" format is the culture's short date plus short time.
        paragraph.AddText(testReport?.DateCreated.ToString("g", CultureInfo.CurrentCulture) ?? GetNullTypeName(nameof(testReport.DateCreated)));

        paragraph = section.AddParagraph(); 
        paragraph.Style = "InfoTextStyle";
        paragraph.AddText($"{Localize.GetValue("ExportPdf_InfoText_SerialNumber")}: ");
        paragraph.AddText(testReport?.ReaderSerialNumber ?? GetNullTypeName(nameof(testReport.ReaderSerialNumber)));

        section.AddParagraph();

        paragraph = section.AddParagraph();
        paragraph.Style = "LeftTitleTextStyle";
        paragraph.AddText(Localize.GetValue("ExportPdf_StripDetails"));

        var table = section.AddTable();
        table.Style = "CellTextStyle";
        table.Borders.Color = Colors.Black;
        table.Rows.Alignment = RowAlignment.Center;
        table.Borders.Width = 0.5;

        // Usable width is the A4 page width minus both 30 pt margins, roughly 535 pt. With a strip
        // lot that gives three columns of about 178 pt; without one, two columns of about 268 pt.
        var tableWidth = (float)section.PageSetup.PageWidth - (float)section.PageSetup.LeftMargin - (float)section.PageSetup.RightMargin;
        var hasStripLot = testReport?.StripLot is not null;
        // The same flag guards the extra column, its header cell and its data cell, so cell index
        // 2 is only touched when that column exists.
        var tableColumnCount = hasStripLot ? 3 : 2;
        var columnWidth = tableWidth / tableColumnCount;

        table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;

        if (hasStripLot)
        {
            table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        }

        var row = table.AddRow();
        row.Shading.Color = new Color(225, 225, 225);
        // HeadingFormat makes MigraDoc repeat this row at the top of each page if the table breaks
        // across pages.
        row.HeadingFormat = true;
        row.Format.Font.Bold = true;

        row.Cells[0].AddParagraph(Localize.GetValue("ExportPdf_LotColumnName"));
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].AddParagraph(Localize.GetValue("ExportPdf_StripColumnName"));
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        if (hasStripLot)
        {
            row.Cells[2].AddParagraph(Localize.GetValue("HomeViewContainer_StripLotNumberColumnName"));
            row.Cells[2].VerticalAlignment = VerticalAlignment.Center;
        }

        row = table.AddRow(); 
        row.Cells[0].AddParagraph(testReport?.LotNumber ?? GetNullTypeName(nameof(testReport.LotNumber)));
        row.Cells[1].AddParagraph(testReport?.StripNumber ?? GetNullTypeName(nameof(testReport.StripNumber)));
        if (hasStripLot)
        {
            // No fallback is needed here because hasStripLot already established that StripLot is
            // non-null.
            row.Cells[2].AddParagraph(testReport?.StripLot);
        }

        section.AddParagraph();

        paragraph = section.AddParagraph();
        paragraph.Style = "LeftTitleTextStyle";
        paragraph.AddText(Localize.GetValue("ExportPdf_TestDetailsAndResults"));

        section.AddParagraph();

        paragraph = section.AddParagraph();
        paragraph.Style = "InfoTextStyle";
        paragraph.AddText($"{Localize.GetValue("ExportPdf_TestStatus")}: ");
        // Keeps the unlocalized enum name for the results table. The localized, upper-cased form
        // is what this paragraph displays.
        var testStatus = testReport?.TestStatus.ToString() ?? GetNullTypeName(nameof(testReport.TestStatus));
        var localizedResult = TestStatusLocalizationConverter.Convert(testReport?.TestStatus);
        paragraph.AddText(localizedResult.ToUpper());
        paragraph.Format.SpaceAfter = 6;

        // When the report is null, the comparison is false, so the table falls back to three
        // columns.
        var curveTypeMode = testReport?.TestMode == TestMode.CurveType;
        var tableCellCount = curveTypeMode ? 4 : 3;

        table = section.AddTable();
        table.Style = "CellTextStyle";
        table.Borders.Color = Colors.Black;
        table.Rows.Alignment = RowAlignment.Center;
        table.Borders.Width = 0.5;

        tableWidth = (float)section.PageSetup.PageWidth - (float)section.PageSetup.LeftMargin - (float)section.PageSetup.RightMargin;
        columnWidth = tableWidth / tableCellCount;

        table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        if (curveTypeMode)
        {
            table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        }

        row = table.AddRow();
        row.Shading.Color = new Color(225, 225, 225);
        row.HeadingFormat = true;
        row.Format.Font.Bold = true;

        row.Cells[0].AddParagraph(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].AddParagraph(Localize.GetValue("HomeViewContainer_RangeColumnName"));
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        // Only the header text switches between Method and Commodity. The data cell below is
        // filled from GetCommodityMethodValue in both cases.
        if (testReport?.TestMode == TestMode.Normal)
        {
            row.Cells[2].AddParagraph(Localize.GetValue("HomeViewContainer_MethodColumnName"));
        }
        else
        {
            row.Cells[2].AddParagraph(Localize.GetValue("HomeViewContainer_CommodityColumnName"));
        }
        row.Cells[2].VerticalAlignment = VerticalAlignment.Center;


        if (curveTypeMode)
        {
            row.Cells[3].AddParagraph(Localize.GetValue("HomeViewContainer_CurveColumnName"));
            row.Cells[3].VerticalAlignment = VerticalAlignment.Center;
        }

        row = table.AddRow();
        row.Cells[0].AddParagraph(testReport?.TestType ?? GetNullTypeName(nameof(testReport.TestType)));
        // Replacing the view model's separator with newlines stacks multiple ranges vertically in
        // one cell. A null report records the name "testReport".
        row.Cells[1].AddParagraph(testReport?.GetRanges().Replace(TestReportViewModel.EmptySpaceSeparator, "\n") ?? GetNullTypeName(nameof(testReport)));
        var commodityLocalized = Localize.GetCommodityMethodValue(testReport?.Commodity);
        // The recorded name is the local variable's name, "commodityLocalized", rather than a
        // report property.
        row.Cells[2].AddParagraph(commodityLocalized ?? GetNullTypeName(nameof(commodityLocalized)));
        if (curveTypeMode)
        {
            row.Cells[3].AddParagraph(testReport?.Curve.ToString() ?? GetNullTypeName(nameof(testReport.Curve)));
        }

        section.AddParagraph();

        // The results table gets one column per value that GetNonEmptyValues yields from the three
        // result fields, so it can have zero to three columns.
        var resultsArray = EntityExtensions.GetNonEmptyValues(testReport?.Result1, testReport?.Result2, testReport?.Result3).ToArray();
        var resultColumnCount = resultsArray.Length;

        // Unless the status is Error, the first result cell shows the raw status name from
        // testStatus instead of Result1's value. For example, with two results and a non-error
        // status, cell 1 shows the status and cell 2 shows the second yielded value.
        if (testReport?.TestStatus != TestStatus.Error && resultColumnCount > 0)
        {
            resultsArray[0] = testStatus;
        }

        table = section.AddTable();
        table.Style = "CellTextStyle";
        table.Borders.Color = Colors.Black;
        table.Rows.Alignment = RowAlignment.Center;
        table.Borders.Width = 0.5;

        tableWidth = (float)section.PageSetup.PageWidth - (float)section.PageSetup.LeftMargin - (float)section.PageSetup.RightMargin;
        // With zero results, this float division yields infinity rather than throwing, and the
        // loops below add no columns or cells.
        columnWidth = tableWidth / resultColumnCount;

        for (var column = 0 ; column < resultColumnCount; column++)
        {
            table.AddColumn(columnWidth).Format.Alignment = ParagraphAlignment.Center;
        }

        row = table.AddRow();
        row.Shading.Color = new Color(225, 225, 225);
        row.HeadingFormat = true;
        row.Format.Font.Bold = true;

        for (var c = 0; c < resultColumnCount; c++)
        {
            // The number is appended only when there are several results. One result gets the bare
            // label; three get "label 1", "label 2" and "label 3".
            var resultRow = resultColumnCount > 1 ? $" {c + 1}" : "";
            row.Cells[c].AddParagraph($"{Localize.GetValue("TestReportDetailsView_ResultRow")}{resultRow}");
            row.Cells[c].VerticalAlignment = VerticalAlignment.Center;
        }

        row = table.AddRow();
        for (var r = 0; r < resultColumnCount; r++)
        {
            row.Cells[r].AddParagraph(resultsArray[r]);
        }

        section.AddParagraph();
        section.AddParagraph();

        // Falls back to an empty array when the report, its image holder or the byte array is
        // null, so the length test below covers all three cases.
        var image1 = testReport?.ReportImage?.ReportImage ?? Array.Empty<byte>();
        if (image1.Length > 0)
        {
            // MigraDoc accepts a "base64:"-prefixed string in place of a file path, so the image
            // is embedded from memory without a temporary file.
            var base64string = GetBase64StringForImage(image1);

            var image2 = section.AddImage(base64string);
            image2.LockAspectRatio = true;
            // Shown 316 pt high with a locked aspect ratio, anchored to the top of the current
            // paragraph and centered between the margins.
            image2.Height = 316;
            image2.RelativeVertical = RelativeVertical.Paragraph;
            image2.RelativeHorizontal = RelativeHorizontal.Margin;
            image2.Top = ShapePosition.Top;
            image2.Left = ShapePosition.Center;
        }
        else
        {
            // Three blank paragraphs push the red notice down into roughly the area where the
            // image would have appeared.
            section.AddParagraph();
            section.AddParagraph();
            section.AddParagraph();

            paragraph = section.AddParagraph();
            paragraph.Style = "CellTextStyle";
            paragraph.Format.Font.Color = new Color(232, 40, 59);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText(Localize.GetValue("ImageNotAvailable"));
        }
    }

    /// <summary>
    /// Returns an empty string for null input. Empty input also yields an empty string, because
    /// Convert.ToBase64String returns an empty string for a zero-length array and the whitespace
    /// check catches it, so a bare prefix is never returned.
    /// </summary>
    private static string GetBase64StringForImage(byte[]? imageData)
    {
        const string base64Header = "base64:";

        if (imageData is null)
        {
            return string.Empty;
        }

        var imageDataBase64 = Convert.ToBase64String(imageData);

        return string.IsNullOrWhiteSpace(imageDataBase64)
            ? string.Empty
            : $"{base64Header}{imageDataBase64}";
    }

    /// <summary>
    /// Returns an empty string so callers can use it directly as a ?? fallback. The side effect is
    /// recording which member was missing.
    /// </summary>
    private static string GetNullTypeName(string name)
    {
        NullTypeNames.Add(name);
        return string.Empty;
    }
}

/// <summary>
/// XmlType renames the serialized element to "Record", and each XmlElement renames one property.
/// Properties without an attribute serialize under their own names. Every member is a nullable
/// string, and XmlSerializer omits null string members from the output.
/// </summary>
[XmlType("Record")]
public class TestReportRecord
{
    public string? SampleName { get; set; }
    [XmlElement("Operator")]
    public string? OperatorName { get; set; }
    [XmlElement("DateTime")]
    public string? DateCreated { get; set; }
    [XmlElement("Test")]
    public string? TestType { get; set; }
    [XmlElement("Lot")]
    public string? LotNumber { get; set; }
    public string? StripLot { get; set; }
    [XmlElement("Strip")]
    public string? StripNumber { get; set; }
    public string? Commodity { get; set; }
    public string? Range { get; set; }
    public string? Method { get; set; }
    public string? Curve { get; set; }
    public string? Result1 { get; set; }
    public string? Result2 { get; set; }
    public string? Result3 { get; set; }
    public string? ReaderName { get; set; }
    public string? ReaderSerialNumber { get; set; }
    public string? ReaderFirmwareVersion { get; set; }
    public string? ControlPeakArea { get; set; }
    public string? TestPeakArea1 { get; set; }
    public string? TestPeakArea2 { get; set; }
    public string? TestPeakArea3 { get; set; }
    public string? Quotient1 { get; set; }
    public string? Quotient2 { get; set; }
    public string? Quotient3 { get; set; }
}
