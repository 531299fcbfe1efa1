/*
 * Builds the dashboard PDF in memory with MigraDoc, adding one page section per chart through the
 * export extension methods. It then renders the document with PdfDocumentRenderer, saves it to the
 * request's file name and disposes it. AddChartPage reads everything it prints from the chart's
 * graph view model, its filter and its legend.
 */
using MediatR;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using RenteVik.Dalvevex.UI.Core.Export.Extensions;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

/// <summary>
/// Writes the dashboard PDF: one page per chart, in the dashboard's order, with the chart's title and
/// kind, its filters, the chart and donut images and the donut's legend.
/// </summary>
public class ProcessDashboardPdfHandler : IRequestHandler<ProcessDashboardPdfRequest, bool>
{
    public Task<bool> Handle(ProcessDashboardPdfRequest request, CancellationToken cancellationToken)
    {
        var title = Localize.GetValue("MainWindow_Dashboard");
        var document = new Document { Info = { Title = title, Author = ExecutingAssembly.ProductName } };
        document.DefineStyles();

        foreach (var chart in request.Charts)
        {
            AddChartPage(document, request.FileName, title, chart);
        }

        // unicode: true makes the renderer write text as Unicode, so localized titles and filter
        // values outside Latin-1 come out correctly.
        var renderer = new PdfDocumentRenderer(unicode: true) { Document = document };
        renderer.RenderDocument();
        renderer.PdfDocument.Save(request.FileName);
        renderer.PdfDocument.Dispose();
        // Always true; failures during rendering or saving are thrown to the caller, not reported
        // as false.
        return Task.FromResult(true);
    }

    private static void AddChartPage(Document document, string fileName, string title, DashboardExportData chart)
    {
        var viewModel = chart.Components.GraphViewModel;
        var filter = viewModel.ChartFilter;
        var section = document.AddPageSection();
        // Every page's footer shows the output file name and its header the localized dashboard
        // title.
        section.AddFooter(fileName);
        section.AddHeader(title);
        section.AddParagraph();

        section.AddChartTitleWithChip(viewModel.ChartTitle, viewModel.GraphTypeText);
        section.AddChartFilterTable(viewModel.GraphTypeText.GetDataStringWithNullCheck(), filter.GetSelectedTestTypesDisplay(),
            filter.GetSelectedCommoditiesDisplay(), filter.GetSelectedReaderLocationsDisplay(), filter.GetSelectedTimePeriodDisplay());
        section.AddParagraph();

        var tableWidth = section.GetTableWidth();
        var legend = chart.Components.GraphLegendModel;
        // The main chart image is asserted non-null with !, while the donut image and legend are
        // passed through as they are; the separate legend table below is added only when a legend
        // exists.
        section.AddCharts(tableWidth, chart.MainChartImage!, chart.DonutChartImage, legend);
        if (legend != null)
        {
            section.AddChartLegend(tableWidth, legend);
        }
    }
}
