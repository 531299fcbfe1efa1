/*
 * Imports operators from a CSV file in one pass. The path is checked first. The file is then
 * parsed with CsvHelper into OperatorImportModel rows, using OperatorViewModelImportMap and a
 * fixed date format. IImportHelper turns those rows into operator view models and saves them.
 * Every outcome reaches the caller as a string message, and failures are logged and mapped to
 * localized text by exception type.
 */
using CsvHelper;
using CsvHelper.TypeConversion;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using System.Globalization;
using System.Text;

namespace RenteVik.Cytoquant.UI.Core.Import.Operators;

/// <summary>
/// Reads operators from a CSV file written by the operators export (Name, PIN, Modified as
/// dd.MM.yyyy HH:mm) and saves them through the import helper, which asks before overwriting.
/// </summary>
public class Import : IImport, IScopedDependency
{
    private readonly IImportHelper _importHelper;
    private readonly ILogger _logger;

    public Import(ILogManager logManager, IImportHelper helper)
    {
        // Makes the code-page encodings available through Encoding in addition to the ones .NET
        // offers by default.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        _logger = logManager.CreateLogger<Import>();
        _importHelper = helper;
    }

    public async Task<string> FromCSVAsync(string exportPath)
    {
        if (exportPath.IsNullOrWhiteSpace())
        {
            _logger.LogError("The {DocumentType} wasn't imported because of null parameters.", "CSV");
            return Localize.GetValue("Import_Error_NonexistingFilePath");
        }

        try
        {
            using FileStream fs = new(exportPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var reader = new StreamReader(fs);
            using var csv = new CsvReader(reader, CultureInfo.InvariantCulture, false);

            csv.Context.TypeConverterOptionsCache.AddOptions<DateTime>(new TypeConverterOptions { Formats = new[] { "dd.MM.yyyy HH:mm" } });
            csv.Context.RegisterClassMap<OperatorViewModelImportMap>();
            // ToArray reads every row while still inside the try, so parse failures are caught
            // below rather than surfacing later during enumeration.
            var records = csv.GetRecords<OperatorImportModel>().ToArray();

            if (records.Length == 0)
            {
                return "Nothing Imported";
            }

            return await _importHelper.SaveOperatorsAsync(_importHelper.GenerateOperatorViewModels(records));
        }
        catch (InvalidOperationException ex)
        {
            _logger.LogError(ex, ex.Message);
            // An InvalidOperationException's own message is returned as it is, without
            // localization.
            return ex.Message;
        }
        catch (IOException ex)
        {
            _logger.LogError(ex, ex.Message);
            return Localize.GetValue("Import_ErrorMessage_IO");
        }
        catch (Exception ex)
        {
            // Reached for any other exception, such as a value CsvHelper cannot convert, and
            // reported to the user as missing data.
            _logger.LogError(ex, ex.Message);
            return Localize.GetValue("Import_Error_MissingData");
        }
    }
}
