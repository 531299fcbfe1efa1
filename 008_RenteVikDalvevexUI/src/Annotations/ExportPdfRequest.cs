using MediatR;
using Microsoft.Extensions.Logging;
using MigraDocCore.Rendering;
using RenteVik.Dalvevex.Domain.Entities;

namespace Annotations;

/// <summary>Writes one test report's summary as a PDF file (the older single-report export).</summary>
public record ExportPdfRequest(TestReport TestReport, string FileName) : IRequest<bool>;

public partial class ExportTestReportHandler
{
    /// <summary>Renders the report's document and saves it; false (and logged) when that fails.</summary>
    public Task<bool> Handle(ExportPdfRequest request, CancellationToken cancellationToken)
    {
        try
        {
            var renderer = new PdfDocumentRenderer(unicode: true) { Document = GetDocument(request.TestReport) };
            renderer.RenderDocument();
            renderer.PdfDocument.Save(request.FileName);
            return Task.FromResult(true);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error exporting the test report to {FileName}", request.FileName);
            return Task.FromResult(false);
        }
    }
}
