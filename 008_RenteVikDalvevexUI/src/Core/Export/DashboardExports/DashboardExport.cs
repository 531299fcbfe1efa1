/*
 * Saves and loads dashboard graph configurations as indented JSON, exports dashboard charts to PDF
 * and exports single graphs to CSV. A PDF export drops null charts and sends a mediator request;
 * the handler's boolean answer is the result. A CSV export writes directly through CsvProcessor.
 * Both exports return false instead of throwing: invalid arguments are rejected up front, and
 * exceptions are logged, with the CSV path also showing a localized error dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using SmartFormat;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

public class DashboardExport : IDashboardExport, ISingletonDependency
{
    private const string CsvDocumentType = "CSV";
    private const string PdfDocumentType = "PDF";

    private readonly IMediator _mediator;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;

    /// <summary>
    /// Shared across calls; WriteIndented makes the saved configuration multi-line and readable.
    /// </summary>
    private readonly JsonSerializerOptions _jsonSerializerOptions = new() { WriteIndented = true };

    public DashboardExport(IPdfFontResolver pdfFontResolver, IMediator mediator, ILogManager logManager)
    {
        // Without this provider, .NET Core resolves only a small built-in set of encodings, so
        // code-page encodings would fail to load.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        // A static, process-wide setting, so every PdfSharpCore document rendered afterwards uses
        // this resolver.
        PdfSharpCore.Fonts.GlobalFontSettings.FontResolver = pdfFontResolver;
        _mediator = mediator;
        _logManager = logManager;

        _logger = logManager.CreateLogger<DashboardExport>();
    }

    public async Task<bool> ExportConfigurationAsync(IReadOnlyList<Graph> graphsData, string exportPath)
    {
        if (exportPath.IsNullOrWhiteSpace() || graphsData == null)
        {
            return false;
        }

        // The anonymous projection writes only these thirteen properties. Their names match Graph,
        // so ImportConfigurationAsync can read them back, and any Graph members not saved keep
        // their defaults.
        var configurationsToSave = graphsData.Select(x => new
        {
            x.Name,
            x.GraphType,
            x.GraphSubType,
            x.TestNames,
            x.AreAllTestsSelected,
            x.Commodities,
            x.AreAllCommoditiesSelected,
            x.ReaderLocations,
            x.AreAllLocationsSelected,
            x.Period,
            x.StartTime,
            x.EndTime,
            x.ShowSelectionFilter
        }).ToArray();

        // File.Create overwrites an existing file. Exceptions from creating or writing are not
        // caught here and reach the caller.
        await using var createStream = File.Create(exportPath);
        
        await JsonSerializer.SerializeAsync(createStream, configurationsToSave, _jsonSerializerOptions);

        return true;
    }

    public async Task<IReadOnlyList<Graph>> ImportConfigurationAsync(string filename)
    {
        await using var openStream = File.OpenRead(filename);
        // A JSON document that is the literal null deserializes to null, which becomes an empty
        // list.
        return await JsonSerializer.DeserializeAsync<List<Graph>>(openStream) ?? [];
    }

    public async Task<bool> DashboardToPdfAsync(DashboardExportData[] chartsData, string exportPath)
    {
        if (exportPath.IsNullOrWhiteSpace() || chartsData == null)
        {
            return false;
        }

        // Null entries are removed, but an empty array is still sent on to the handler.
        var validCharts = chartsData.Select(x => x).Where(x => x != null).ToArray();

        return await GeneratePdfAsync(validCharts, exportPath);
    }

    private async Task<bool> GeneratePdfAsync(DashboardExportData[] charts, string fileNamePath)
    {
        try
        {
            return await _mediator.Send(new ProcessDashboardPdfRequest(charts, fileNamePath));
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            _logger.LogError(ex, "Unknown exception happened trying to export file to document type {PdfDocumentType}", PdfDocumentType);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed trying to export a document to {fileNamePath}", fileNamePath);
        }

        return false;
    }

    public bool GraphToCsv(GraphExportComponents graphExportComponents, string exportPath)
    {
        if (exportPath.IsNullOrWhiteSpace() || graphExportComponents == null)
        {
            LogInvalidParameters(CsvDocumentType);
            return false;
        }

        // A path that IsFilePath rejects is treated as a folder. For example, a folder path
        // becomes that folder combined with a generated CSV file name.
        var exportFolderPath =
            exportPath.IsFilePath() is not true ? exportPath : Path.GetDirectoryName(exportPath)!;

        if (exportPath.IsFilePath() is not true)
        {
            var defaultFileName = EntityExtensions.GenerateCsvFileName("AVPro", "Export");
            exportPath = Path.Combine(exportFolderPath, defaultFileName);
        }

        try
        {
            CsvProcessor.SaveGraphData(graphExportComponents, exportPath);
            return true;
        }
        catch (Exception ex) when(ex is IOException or UnauthorizedAccessException)
        {
            _logger.LogError(ex, "Unknown exception happened trying to export file to document type {CsvDocumentType}", CsvDocumentType);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "An unexpected error occurred Error: {ErrorMessage}", ex.Message);
        }

        // Reached only after an exception. Invalid parameters are logged and return early without
        // this dialog.
        ShowExportGraphErrorMessage();
        return false;
    }

    private void LogInvalidParameters(string documentType)
    {
        _logger.LogError("The {DocumentType} wasn't exported because of null parameters.", documentType);
    }

    private void ShowExportGraphErrorMessage()
    {
        // Smart.Format is called with no arguments, so the localized message is passed through
        // with no placeholders filled.
        _logManager.ShowErrorDialog(Smart.Format(Localize.GetValue("ErrorMessage_SaveGraphMessage")), Localize.GetValue("ErrorMessage_SaveGraphTitle"));
    }
}
