/*
 * Builds a PDF test report from one or more test report view models and saves it to the path given
 * in the request. Handle checks the file name, has CreateDocument lay out a MigraDoc document and
 * renders it with PdfSharpCore. When there is more than one report, that document starts with a
 * group summary section, and one page section follows for each acceptance-threshold test of each
 * report. After rendering, Handle walks the reports and tests again in that same order to draw a
 * range visualization onto each test page, starting after the summary pages. Blank text values are
 * shown as "-".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using Microsoft.Extensions.Logging;
using PdfSharpCore.Pdf;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.Extensions;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.TestReportExports;

public class ProcessTestReportPdfHandler : IRequestHandler<ProcessPdfRequest, bool>
{
	private const string EmptyStringLabel = "-";

	public ProcessTestReportPdfHandler(ILogger<ProcessTestReportPdfHandler> logger)
	{
	}

	/// <summary>
	/// Throws ArgumentException when FileName is null or whitespace. All the work runs
	/// synchronously, and the method returns an already completed task holding true.
	/// </summary>
	public Task<bool> Handle(ProcessPdfRequest request, CancellationToken cancellationToken)
	{
		if (request.FileName.IsNullOrWhiteSpace())
		{
			throw new ArgumentException("FileName should be provided with the request", "request");
		}
		// unicode: true makes the renderer encode text as Unicode, which localized strings such as
		// Chinese need. The options ask for fast Flate compression with compressed content
		// streams.
		PdfDocumentRenderer pdfDocumentRenderer = new PdfDocumentRenderer(unicode: true)
		{
			PdfDocument = new PdfDocument
			{
				Options = 
				{
					EnableCcittCompressionForBilevelImages = false,
					FlateEncodeMode = PdfFlateEncodeMode.BestSpeed,
					UseFlateDecoderForJpegImages = PdfUseFlateDecoderForJpegImages.Always,
					NoCompression = false,
					CompressContentStreams = true
				}
			},
			Document = CreateDocument(request.FileName, request.TestReportViewModels)
		};
		// Pages only exist in pdfDocument after rendering, so the page indexing below must come
		// after this call.
		pdfDocumentRenderer.RenderDocument();
		PdfDocument pdfDocument = pdfDocumentRenderer.PdfDocument;
		// num is the index of the first test page. With a single report no summary is built, so
		// num starts at 0. Example: two reports with 1 and 2 tests render 5 pages, so 5 - 3 = 2
		// summary pages and drawing starts at page index 2.
		int num = ((request.TestReportViewModels.Length > 1) ? GetNumberOfSummaryPages(request.TestReportViewModels, pdfDocument.Pages.Count) : 0);
		TestReportViewModel[] testReportViewModels = request.TestReportViewModels;
		foreach (TestReportViewModel testReportViewModel in testReportViewModels)
		{
			foreach (TestReportAcceptanceThresholdModel acceptanceThresholdsTest in testReportViewModel.AcceptanceThresholdsTests)
			{
				// The anchor position for the visualization depends on whether the current culture
				// is Chinese. A null test passes null thresholds.
				PdfPageExtensions.DrawRangeVisualization(pdfDocument.Pages[num], CultureHelper.IsCurrentCultureChinese() ? PdfDimensions.RangePositionZh : PdfDimensions.RangePosition, acceptanceThresholdsTest?.Thresholds);
				// Moves forward exactly one page per test, so every test section must render onto
				// a single page for later drawings to land on the right page.
				num++;
			}
		}
		// The PDF is written to disk before it is closed and disposed.
		pdfDocumentRenderer.PdfDocument.Save(request.FileName);
		pdfDocumentRenderer.PdfDocument.Close();
		pdfDocumentRenderer.PdfDocument.Dispose();
		return Task.FromResult(result: true);
	}

	/// <summary>
	/// Any page not taken by a non-null test is counted as a summary page. This relies on each test
	/// page occupying exactly one rendered page.
	/// </summary>
	private static int GetNumberOfSummaryPages(TestReportViewModel[] testReportViewModels, int numberOfPdfPages)
	{
		return numberOfPdfPages - testReportViewModels.Sum((TestReportViewModel vm) => vm.AcceptanceThresholdsTests.Count((TestReportAcceptanceThresholdModel t) => t != null));
	}

	private static Document CreateDocument(string filePath, TestReportViewModel[] testReportViewModels)
	{
		// With one report, the title is its sample name or "-". With several, it is the localized
		// group-summary text, or an empty string if that lookup is null. An empty array takes the
		// first branch and fails on testReportViewModels[0].
		Document document = new Document
		{
			Info = 
			{
				Title = ((testReportViewModels.Length <= 1) ? GetDataStringWithNullCheck(testReportViewModels[0]?.TestReport?.SampleName) : (Localize.GetValue("ExportPdf_GroupSummary") ?? "")),
				Subject = Localize.GetValue("ExportPdf_StripDetails") + ", " + Localize.GetValue("ExportPdf_TestDetailsAndResults"),
				Author = ExecutingAssembly.ProductName
			}
		};
		// Runs before any section is added, because the sections below assign paragraph and table
		// styles by name.
		document.DefineStyles();
		// The summary is added first so its pages come before every test page, which is the layout
		// Handle's page offset assumes.
		if (testReportViewModels.Length > 1)
		{
			CreateGroupSummaryPage(filePath, document, testReportViewModels);
		}
		TestReportViewModel[] array = testReportViewModels;
		foreach (TestReportViewModel viewModel in array)
		{
			// Adds one page per test index in report order, the same order Handle uses to draw the
			// range visualizations.
			for (int i = 0; i < viewModel.AcceptanceThresholdsTests.Count; i++)
			{
				CreatePage(filePath, document, viewModel, i);
			}
		}
		return document;
	}

	/// <summary>
	/// Adds a section with a single table that holds one row per test across all reports, so a
	/// report with three tests contributes three rows.
	/// </summary>
	private static void CreateGroupSummaryPage(string filePath, Document document, TestReportViewModel[] testReportViewModels)
	{
		Section section = document.AddPageSection();
		section.AddFooter(filePath);
		section.AddHeader(Localize.GetValue("ExportPdf_GroupSummary"));
		section.AddParagraph();
		Paragraph titleParagraph = section.AddParagraph();
		titleParagraph.Style = "LeftTitleTextStyle";
		titleParagraph.AddText(Localize.GetValue("ExportPdf_Title_TestReportData"));
		Table tableWithData = section.AddDataTable();
		float tableWidth = section.GetTableWidth();
		tableWithData.AddSummaryColumns(tableWidth);
		tableWithData.AddSummaryHeader();
		TestReportViewModel[] array = testReportViewModels;
		foreach (TestReportViewModel testReportViewModel in array)
		{
			TestReport testReport = testReportViewModel.TestReport;
			foreach (TestReportAcceptanceThresholdModel acceptanceThresholdsTest in testReportViewModel.AcceptanceThresholdsTests)
			{
				// The test entry itself is dereferenced without a null check. The creation date
				// uses the "g" pattern (short date and short time) in the installed UI culture
				// rather than the current culture. A missing report yields "-" for the name, date
				// and commodity, and false for the archived flag.
				tableWithData.AddSummaryRow(tableWidth, GetDataStringWithNullCheck(testReport?.SampleName), testReport?.IsArchived ?? false, acceptanceThresholdsTest.TestType, acceptanceThresholdsTest.TestColor, GetDataStringWithNullCheck(testReport?.DateCreated.ToString("g", CultureInfo.InstalledUICulture)), CommodityMethodLocalizationHelper.ConvertToString(GetDataStringWithNullCheck(testReport?.Commodity)), GetDataStringWithNullCheck(acceptanceThresholdsTest.Results), acceptanceThresholdsTest.Interpretation);
			}
		}
	}

	/// <summary>
	/// multiTraitIndex picks which acceptance-threshold test of the report this page shows. The
	/// report-wide details (test, strip and reader) repeat on every page of the same report.
	/// </summary>
	private static void CreatePage(string filePath, Document document, TestReportViewModel testReportViewModel, int multiTraitIndex = 0)
	{
		TestReport testReport = testReportViewModel.TestReport;
		Section section = document.AddPageSection();
		section.AddFooter(filePath);
		section.AddHeader(Localize.GetValue("ExportPdf_Title_TestResultSummary"));
		Paragraph sampleNameParagraph = section.AddParagraph();
		sampleNameParagraph.Style = "AvProTitleTextStyle";
		sampleNameParagraph.AddText(GetDataStringWithNullCheck(testReport?.SampleName));
		section.AddParagraph();
		Paragraph testDetailsParagraph = section.AddParagraph();
		testDetailsParagraph.Style = "LeftTitleTextStyle";
		testDetailsParagraph.AddText(Localize.GetValue("ExportPdf_Title_TestDetails"));
		section.AddDataTable().AddTwoDataColumns(section.GetTableWidth()).AddDataRow(Localize.GetValue("ExportPdf_Analyte"), AnalyteLocalizationHelper.ConvertToString(testReport?.TestMode))
			.AddDataRow(Localize.GetValue("HomeViewContainer_TestTypeColumnName"), testReportViewModel.AcceptanceThresholdsTests[multiTraitIndex].TestType)
			.AddDataRow(Localize.GetValue("HomeViewContainer_CommodityMethodColumnName"), CommodityMethodLocalizationHelper.ConvertToString(GetDataStringWithNullCheck(testReport?.Commodity)))
			.AddDataRow(Localize.GetValue("TestReportDetailsView_RangeRow"), GetDataStringWithNullCheck(testReportViewModel.AcceptanceThresholdsTests[multiTraitIndex].QuantificationRange))
			.AddDataRow(Localize.GetValue("ExportPdf_TestResultStatus"), TestStatusLocalizationHelper.ConvertToString(GetDataStringWithNullCheck(testReport?.TestStatus.ToString())))
			.AddDataRow(Localize.GetValue("HomeViewContainer_CurveColumnName"), GetDataStringWithNullCheck(testReport?.Curve?.ToString()))
			.AddDataRow(Localize.GetValue("HomeViewContainer_OperatorNameColumnName"), GetDataStringWithNullCheck(testReport?.OperatorName))
			.AddDataRow(Localize.GetValue("ExportPdf_MeasurementDate"), GetDataStringWithNullCheck(testReport?.DateCreated.ToString("g", CultureInfo.InstalledUICulture)));
		section.AddParagraph();
		Paragraph stripDetailsParagraph = section.AddParagraph();
		stripDetailsParagraph.Style = "LeftTitleTextStyle";
		stripDetailsParagraph.AddText(Localize.GetValue("ExportPdf_StripDetails"));
		section.AddDataTable().AddTwoDataColumns(section.GetTableWidth()).AddDataRow(Localize.GetValue("HomeViewContainer_StripLotNumberColumnName"), GetDataStringWithNullCheck(testReport?.StripLot))
			.AddDataRow(Localize.GetValue("HomeViewContainer_LotNumberColumnName"), GetDataStringWithNullCheck(testReport?.LotNumber))
			.AddDataRow(Localize.GetValue("HomeViewContainer_StripNumberColumnName"), GetDataStringWithNullCheck(testReport?.StripNumber));
		section.AddParagraph();
		Paragraph readerDetailsParagraph = section.AddParagraph();
		readerDetailsParagraph.Style = "LeftTitleTextStyle";
		readerDetailsParagraph.AddText(Localize.GetValue("ExportPdf_Title_ReaderDetails"));
		section.AddDataTable().AddTwoDataColumns(section.GetTableWidth()).AddDataRow(Localize.GetValue("ReaderName"), GetDataStringWithNullCheck(testReport?.Reader.Name))
			.AddDataRow(Localize.GetValue("HomeViewContainer_ReaderLocationColumnName"), GetDataStringWithNullCheck(testReport?.ReaderLocation))
			.AddDataRow(Localize.GetValue("HomeViewContainer_ReaderSerialNumberColumnName"), GetDataStringWithNullCheck(testReport?.ReaderSerialNumber))
			.AddDataRow(Localize.GetValue("HomeViewContainer_ReaderFirmwareVersionColumnName"), GetDataStringWithNullCheck(testReport?.ReaderFirmwareVersion));
		section.AddParagraph();
		Paragraph thresholdsParagraph = section.AddParagraph();
		thresholdsParagraph.Style = "LeftTitleTextStyle";
		thresholdsParagraph.AddText(Localize.GetValue("ExportPdf_Title_Thresholds"));
		// The result block sits in a bordered frame of fixed height 245. A table inside it gives
		// 40% of the width to the result and interpretation chip and 60% to the report image.
		TextFrame textFrame = section.AddTextFrame();
		float tableWidth = section.GetTableWidth();
		textFrame.Width = tableWidth;
		textFrame.Height = 245.0;
		textFrame.LineFormat.Width = 0.5;
		textFrame.LineFormat.Color = PdfColors.FrameBorderColor;
		Table table = textFrame.AddTable();
		table.Style = "CellTextStyle";
		table.Borders.Visible = false;
		table.AddDataColumn(tableWidth * 0.4, Colors.Transparent, ParagraphAlignment.Center);
		table.AddDataColumn(tableWidth * 0.6, Colors.Transparent, ParagraphAlignment.Center);
		Row row = table.AddRow();
		Cell cell = row.Cells[0];
		cell.Format.SpaceBefore = 10.0;
		cell.Format.LeftIndent = 10.0;
		cell.Format.Alignment = ParagraphAlignment.Left;
		// The result text is shown bold at size 18 with 10-point spacing, or "-" when the test or
		// its result is missing.
		Paragraph paragraph = cell.AddParagraph(GetDataStringWithNullCheck(testReportViewModel.AcceptanceThresholdsTests[multiTraitIndex]?.Results));
		paragraph.Format.SpaceAfter = 10.0;
		paragraph.Format.Alignment = ParagraphAlignment.Left;
		paragraph.Format.Font.Bold = true;
		paragraph.Format.Font.Size = 18.0;
		TextFrame textFrame2 = cell.AddTextFrame();
		textFrame2.MarginLeft = 10.0;
		textFrame2.Width = tableWidth * 0.4;
		// The chip is added only when an interpretation is set, so the NoValue fallback passed to
		// GetValueOrDefault is not reached here.
		if (testReportViewModel.AcceptanceThresholdsTests[multiTraitIndex]?.Interpretation != null)
		{
			TestInterpretation value = testReportViewModel.AcceptanceThresholdsTests[multiTraitIndex].Interpretation.GetValueOrDefault(TestInterpretation.NoValue);
			// The chip is created at 250 by 96 with background and foreground colors chosen from
			// the interpretation. With the aspect ratio locked, it is then scaled to a height of
			// 25.
			Image image = textFrame2.AddImage(ChipHelper.CreateChipImage(InterpretationLocalizationHelper.ConvertToString(value), 250, 96, PdfColorHelper.GetInterpretationColor(value, false), PdfColorHelper.GetInterpretationColor(value, isForeground: true)));
			image.LockAspectRatio = true;
			image.Height = 25.0;
		}
		Cell cell2 = row.Cells[1];
		// A missing report, image record or image data all become an empty array, which sends
		// control to the "image not available" text below.
		byte[] array = testReport?.ReportImage?.ReportImage ?? Array.Empty<byte>();
		if (array.Length != 0)
		{
			string imageFromBase64String = MigraDocBase64ImageFromByteArray(array);
			Image image2 = cell2.AddImage(imageFromBase64String);
			image2.LockAspectRatio = true;
			// The image width is fixed to its column, and the locked aspect ratio sets its height.
			image2.Width = tableWidth * 0.6;
			image2.RelativeVertical = RelativeVertical.Paragraph;
			image2.RelativeHorizontal = RelativeHorizontal.Margin;
			image2.Top = ShapePosition.Top;
			image2.Left = ShapePosition.Left;
			image2.WrapFormat.DistanceTop = 5.0;
			image2.WrapFormat.DistanceLeft = 5.0;
		}
		else
		{
			// The empty paragraph before the message pushes the text down from the top of the
			// cell. The message is drawn centred in the danger color.
			cell2.AddParagraph();
			Paragraph paragraph2 = cell2.AddParagraph();
			paragraph2.Style = "CellTextStyle";
			paragraph2.Format.Font.Color = PdfColors.DangerColor;
			paragraph2.Format.Alignment = ParagraphAlignment.Center;
			paragraph2.AddText(Localize.GetValue("ImageNotAvailable"));
		}
	}

	/// <summary>
	/// MigraDoc can load an image from a string that starts with "base64:" followed by the encoded
	/// bytes. Null input returns an empty string instead.
	/// </summary>
	private static string MigraDocBase64ImageFromByteArray(byte[] image)
	{
		if (image != null)
		{
			string text = Convert.ToBase64String(image);
			if (!string.IsNullOrWhiteSpace(text))
			{
				return "base64:" + text;
			}
			return string.Empty;
		}
		return string.Empty;
	}

	/// <summary>
	/// Null, empty or whitespace-only values all become "-". For example, "  " returns "-", while
	/// "A1" is returned unchanged.
	/// </summary>
	private static string GetDataStringWithNullCheck(string value)
	{
		return value.IsNullOrWhiteSpace() ? "-" : value;
	}
}
