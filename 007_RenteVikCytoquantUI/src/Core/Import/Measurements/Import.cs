/*
 * Imports measurements from a CSV file. It reads rows with CsvHelper through a class map, rejects
 * the file if required fields are missing or instrument-generated ids repeat, flags each record as
 * imported and passes them to the import helper for saving. The outcome is returned as a status
 * string: "Success", "Nothing Imported", "Abort" or an error message. Failures other than an empty
 * path or an abort are also sent to the user as an error notification through the mediator.
 */
using CommunityToolkit.Mvvm.Messaging;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.TestPlans;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using System.Globalization;
using System.IO;
using System.Text;

namespace RenteVik.Cytoquant.UI.Core.Import.Measurements;

public class Import : IImport, IScopedDependency
{
    private readonly IImportHelper _importHelper;
    private readonly ILogger _logger;
    private readonly IMediator _mediator;

    public Import(ILogManager logManager, IImportHelper helper, IMediator mediator)
    {
        // Makes code-page encodings available, which .NET Core does not provide by default.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        _logger = logManager.CreateLogger<Import>();
        _importHelper = helper;
        _mediator = mediator;
    }
    
    public async Task<string> FromCSVAsync(string exportPath)
    {
        const string documentType = "CSV";
        // An empty path is only logged and answered with a message; no notification is sent.
        if (exportPath.IsNullOrWhiteSpace())
        {
            LogInvalidParameters(documentType);
            return Localize.GetValue("Import_Error_NonexistingFilePath");
        }

        try
        {
            using FileStream fs = new(exportPath, FileMode.Open, FileAccess.Read,
                FileShare.ReadWrite);
            using var reader = new StreamReader(fs);
            // With leaveOpen false, disposing the CSV reader also disposes the stream reader.
            using var csv = new CsvReader(reader, CultureInfo.InvariantCulture, false);

            // DateTime cells must follow this one pattern: day.month.year with dots and a 24-hour
            // hours:minutes time.
            TypeConverterOptions dtos = new() { Formats = new[] { "dd.MM.yyyy HH:mm" } };
            csv.Context.TypeConverterOptionsCache.AddOptions<DateTime>(dtos);

            csv.Context.RegisterClassMap<MeasurementResultViewModelMap>();
            // ToArray reads the whole file here, so any parsing error is raised inside the try.
            var records = csv.GetRecords<Measurement>().ToArray();

            if (records.Length == 0)
            {
                return "Nothing Imported";
            }

            // A MeasuredOn equal to DateTime.MinValue, the default for an unset date, counts as
            // missing.
            if (records.Any(r => string.IsNullOrEmpty(r.InstrumentGeneratedId) ||
                string.IsNullOrEmpty(r.InstrumentId) || r.MeasuredOn == DateTime.MinValue ||
                string.IsNullOrEmpty(r.Operator)))
            {
                throw new InvalidOperationException(Localize.GetValue("Measurement_Import_Error_Missing"));
            }

            // For example, ids A, B, A give 2 distinct values against 3 records, so the whole file
            // is rejected and nothing is saved.
            if (records.Select(r => r.InstrumentGeneratedId).Distinct().Count() != records.Length)
            {
                throw new InvalidOperationException(Localize.GetValue("Measurement_Import_Error_Duplicate"));
            }

            foreach (var record in records)
            {
                record.IsImported = true;
            }

            return await _importHelper.SaveMeasurementsAsync(records) == 0 ? "Nothing Imported" : "Success";
        }
        catch (ImportAbortException abort)
        {
            // An abort is only logged; the caller gets "Abort" and no notification is shown.
            _logger.LogError(abort, abort.Message);
            return "Abort";
        }
        catch (InvalidOperationException ex)
        {
            // The validation failures thrown above carry localized text, so the same message is
            // shown and returned.
            _logger.LogError(ex, ex.Message);
            await ReportError(ex.Message);
            return ex.Message;
        }
        catch (IOException exception)
        {
            // The user sees a generic IO message, while the caller gets the exception's own
            // message.
            _logger.LogError(exception, exception.Message);
            await ReportError(Localize.GetValue("Import_ErrorMessage_IO"));
            return exception.Message;
        }
        catch (Exception ex)
        {
            // Any other failure is reported as missing data, both to the user and to the caller.
            _logger.LogError(ex, ex.Message);
            await ReportError(Localize.GetValue("Import_Error_MissingData"));
            return Localize.GetValue("Import_Error_MissingData");
        }
    }
    private async Task ReportError(string error)
    {
        // Pairs the given message with the localized import-failure text in a single error
        // notification.
        await _mediator.Send(new NotificationRequest(error, NotificationType.Error, Localize.GetValue("ImportFail_ErrorMessage")));
    }
    private void LogInvalidParameters(string documentType)
    {
        _logger.LogError("The {DocumentType} wasn't exported because of null parameters.", documentType);
    }
}
