/*
 * Exports measurements and test plan locations to CSV through a shared generic path, operators to
 * CSV through their own processor, and measurements to XML. Each export returns true only when the
 * save completes. The measurement and test plan overloads first store a file-name generator in
 * _generateCsvFileName, which the generic ToCsv reads when the target is a folder. A null list or
 * blank path is logged and returns false at once. A save that throws is logged, then shown to the
 * user as a localized error dialog, and false is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Helpers;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Export;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using SmartFormat;

namespace RenteVik.Cytoquant.UI.Core.Export
{
    
    public class Export : IExport, ISingletonDependency
    {
        private const string Instrument = "RenteVik Cytoquant";
        /// <summary>
        /// Set by each public generic-path CSV overload right before the shared ToCsv runs, so the
        /// generated default name matches the data being exported.
        /// </summary>
        private Func<string> _generateCsvFileName;
        private readonly ILogManager _logManager;
        private readonly ILogger _logger;
        
        public Export(ILogManager logManager)
        {
            _logManager = logManager;
            _logger = logManager.CreateLogger<Export>();

            // Makes legacy code-page encodings available through Encoding, which .NET Core does
            // not include by default.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
        
        public bool ToCsv(IEnumerable<Measurement> measurements, string exportPath)
        {
            // DateTime.Now is read when the lambda runs, not when it is assigned, giving names of
            // the form yyyy-MM-dd_HH-mm-ss_CytoQuant_Results_Export.csv.
            _generateCsvFileName = () => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_CytoQuant_Results_Export.csv";
            return ToCsv<Measurement, MeasurementResultViewModelMap>(measurements, exportPath);
        }

        public bool ToCsv(IEnumerable<TestPlanLocationViewModel> testPlanLocationViewModels, string exportPath)
        {
            _generateCsvFileName = () => $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_CytoQuant_TestPlans_Export.csv";
            return ToCsv<TestPlanLocationViewModel, TestPlanLocationViewModelMap>(testPlanLocationViewModels, exportPath);
        }

        /// <summary>
        /// U is the CsvHelper ClassMap that gives T's headers and column order. The caller must set
        /// _generateCsvFileName for folder targets.
        /// </summary>
        private bool ToCsv<T,U>(IEnumerable<T> viewModelsList, string exportPath)
            where U : ClassMap
        {
            const string documentType = "CSV";
            if (exportPath.IsNullOrWhiteSpace() || viewModelsList == null)
            {
                LogInvalidParameters(documentType);
                return false;
            }

            // Enumerates the input once, so a deferred query isn't re-run during the write.
            var vmlist = viewModelsList.ToArray();

            (bool? isFilePath, string directory) = exportPath.IsFilePath() is not true
                    ? (false, exportPath)
                    : (true, Path.GetDirectoryName(exportPath));

            // Any IsFilePath result other than true means a folder. For example, exportPath
            // Exports becomes Exports plus the generated name via Path.Combine, while a file path
            // is kept unchanged.
            if (!isFilePath!.Value)
            {
                var fileName = _generateCsvFileName?.Invoke();
                exportPath = Path.Combine(directory, fileName);
            }

            try
            {
                CsvProcessor.Save<T,U>(vmlist, exportPath);
                return true;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                // not logging user specific message
                _logger.LogError(exception, "Unknown exception happened trying to export file to document type {documentType}", documentType);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, exception.Message);
            }

            // Reached only after a caught exception; invalid arguments return earlier without
            // showing a dialog.
            ShowExportErrorMessage(numberOfDocuments: 1, documentType);
            return false;
        }

        /// <summary>
        /// Same flow as the generic path, but the default name comes from
        /// OperatorViewModel.GenerateCsvFileName and the save from Operators.CsvProcessor, leaving
        /// _generateCsvFileName untouched.
        /// </summary>
        public bool ToCsv(IEnumerable<OperatorViewModel> OperatorViewModels, string exportPath)
        {
            const string documentType = "CSV";
            if (exportPath.IsNullOrWhiteSpace() || OperatorViewModels == null)
            {
                LogInvalidParameters(documentType);
                return false;
            }

            var vmlist = OperatorViewModels.ToArray();

            (bool? isFilePath, string directory) = exportPath.IsFilePath() is not true
                    ? (false, exportPath)
                    : (true, Path.GetDirectoryName(exportPath));

            if (!isFilePath!.Value)
            {
                var fileName = OperatorViewModel.GenerateCsvFileName();
                exportPath = Path.Combine(directory, fileName);
            }

            try
            {
                Operators.CsvProcessor.Save(vmlist, exportPath);
                return true;
            }
            catch (Exception exception)
            {
                // Here file-system and permission failures are only warnings carrying the message,
                // whereas the other exports log them as errors.
                if (exception is IOException or UnauthorizedAccessException)
                {
                    // not logging user specific message
                    _logger.LogWarning(exception, "({DocumentType}) {ExceptionMessage}", documentType, exception.Message);
                }
                else
                {
                    _logger.LogError(exception, exception.Message);
                }
            }

            ShowExportErrorMessage(numberOfDocuments: 1, documentType);
            return false;
        }

        /// <summary>
        /// exportPath is used as given, with no folder check and no generated name.
        /// </summary>
        public bool ToXml(IEnumerable<Measurement> measurements, string exportPath)
        {   
            const string documentType = "XML";
            if (exportPath.IsNullOrWhiteSpace() || measurements == null)
            {
                LogInvalidParameters(documentType);
                return false;
            }
            
            try
            {
                // Projects each measurement to a MeasurementDto, then passes the instrument label
                // and the executing assembly's product name and file version along with the list.
                XmlProcessor.Save(measurements.Select(s => new MeasurementDto(s)).ToList(), exportPath, Instrument, ExecutingAssembly.ProductName, ExecutingAssembly.FileVersion);
                return true;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                // not logging user specific message
                _logger.LogError(exception, "Unknown exception happened trying to export file to document type {documentType}", documentType);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, exception.Message);
            }

            ShowExportErrorMessage(numberOfDocuments: 1, documentType);
            return false;
        }

        private void LogInvalidParameters(string documentType)
        {
            _logger.LogError("The {DocumentType} wasn't exported because of null parameters.", documentType);
        }

        private void ShowExportErrorMessage(int numberOfDocuments, string documentType)
        {
            // Formats the localized message template with SmartFormat, using the document count
            // and type as arguments; the title is a second localized text.
            _logManager.ShowErrorDialog(Smart.Format(Localize.GetValue("ErrorMessage_SaveReportMessage"), numberOfDocuments, documentType), Localize.GetValue("ErrorMessage_SaveReportTitle"));
        }

    }
}
