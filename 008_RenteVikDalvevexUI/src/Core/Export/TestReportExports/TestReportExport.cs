/*
 * Exports test reports to CSV or XML files for a LIMS and to PDF documents, logging failures and
 * showing localized error dialogs. ExportToLIMSAsync picks the format from the LIMS view model and
 * runs ToCsv or ToXml on a background task under a static semaphore. Because the semaphore is
 * static, overlapping automatic exports run one at a time across all instances. PDF export first
 * fetches missing report images in one mediator request and attaches them. It then hands the
 * reports to the mediator through GeneratePdfAsync and clears the images from the view models
 * afterwards. The constructor sets process-wide state by registering code page encodings and
 * installing the PdfSharpCore font resolver.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CsvHelper;
using CsvHelper.Configuration;
using MediatR;
using Microsoft.Extensions.Logging;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.DashboardExports;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.DataManager.Shared.Core.Export;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using SmartFormat;
using System.Collections.Concurrent;
using System.Text;

namespace RenteVik.Dalvevex.UI.Core.Export.TestReportExports
{
    public class TestReportExport : ITestReportExport, ISingletonDependency, ICsvExport
    {
        /// <summary>
        /// Being static, this semaphore is shared by every instance and lets only one LIMS export
        /// run at a time.
        /// </summary>
        private static readonly SemaphoreSlim _lockFlag = new(1);
        private const string Instrument = "RenteVik DalveVex Pro";
        private const string CsvDocumentType = "CSV";
        private const string PdfDocumentType = "PDF";
        private const string XmlDocumentType = "XML";

        private readonly IMediator _mediator;
        private readonly ILogManager _logManager;
        private readonly ILogger _logger;
        private readonly IReportManager _reportManager;
        private readonly ILimsViewModel _limsViewModel;

        public TestReportExport(
            IPdfFontResolver pdfFontResolver, 
            IMediator mediator, 
            ILogManager logManager, 
            ILimsViewModel limsViewModel,
            IReportManager reportManager)
        {
            // Both calls change global state, so creating this service affects encodings and PDF
            // font lookup for the whole process.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            GlobalFontSettings.FontResolver = pdfFontResolver;
            _mediator = mediator;
            _logManager = logManager;
            _limsViewModel = limsViewModel;
            _logger = logManager.CreateLogger<TestReportExport>();
            _reportManager = reportManager;
        }

    public async Task<bool> ExportToLIMSAsync()
        {
            // With automatic export off there is nothing to do, and that is reported as success.
            if (!_limsViewModel.IsExportAutomatic)
            {
                return true;
            }

            // A non-null validation result means the path is unusable; availability is then marked
            // false and no file is written.
            if (_limsViewModel.ValidateExportPath() is not null)
            {
                _logger.LogError("Export to LIMS wasn't successful because of invalid path. " +
                               "ExportPath={ExportPath}, IsExportAutomatic={IsExportAutomatic}, " +
                               "IsCSV={IsCSV}, IsXML={IsXML}.",
                    _limsViewModel.ExportPath,
                    _limsViewModel.IsExportAutomatic,
                    _limsViewModel.IsCSV,
                    _limsViewModel.IsXML);

                _limsViewModel.SetLimsAvailability(false);
                
                return false;
            }

            _limsViewModel.SetLimsAvailability(true);

            // This flag is set inside the background task and read after it completes. It stays
            // false if neither CSV nor XML is selected, which is then logged as a failure.
            var isExported = new ThreadSafeBool();
            var testReports = await _reportManager.GetReports();

            await Task.Run(async () =>
            {
                await _lockFlag.WaitAsync();
                try
                {
                    // Archived reports are left out, and CSV is chosen over XML when both flags
                    // are set.
                    var reports = testReports.Where(x => !x.IsArchived);

                    if (_limsViewModel.IsCSV)
                    {
                        // The file name is fixed, so every automatic CSV export targets the same
                        // file in the export folder.
                        var exportPath = Path.Combine(_limsViewModel.ExportPath, ILimsViewModel.ExportFileName + ".csv");
                        isExported.Value = ToCsv(reports, exportPath, _limsViewModel.ExportSettings, false);
                    }
                    else if (_limsViewModel.IsXML)
                    {
                        var exportPath = Path.Combine(_limsViewModel.ExportPath, ILimsViewModel.ExportFileName + ".xml");
                        isExported.Value = ToXml(reports, exportPath);
                    }
                }
                finally
                {
                    _lockFlag.Release();
                }
            }).ConfigureAwait(false);

            if (!isExported.Value)
            {
                _logger.LogError("Export to LIMS wasn't successful. " +
                               "IsExportAutomatic={IsExportAutomatic}, IsCSV={IsCSV}, IsXML={IsXML}.",
                    _limsViewModel.IsExportAutomatic,
                    _limsViewModel.IsCSV,
                    _limsViewModel.IsXML);
            }

            return isExported.Value;
        }

        public bool ToCsv(TestReport testReport, 
            string exportPath,
            List<LimsExportSetting> settings, 
            bool manualExport)
        {
            // Wraps the single report in a one-element collection and uses the collection
            // overload.
            return ToCsv([testReport], exportPath, settings, manualExport);
        }

        public bool ToCsv(IEnumerable<TestReport> testReports, 
            string exportPath, 
            List<LimsExportSetting> settings, 
            bool manualExport)
        {
            // A blank path or a null collection only logs; it does not show the error dialog used
            // for write failures.
            if (exportPath.IsNullOrWhiteSpace() || testReports == null)
            {
                LogInvalidParameters(CsvDocumentType);
                return false;
            }

            var arrayOfTestReport = testReports.ToArray();

            // A path that is not a file path is treated as a folder and gets a generated name;
            // otherwise the path is used as given.
            var noFileName = exportPath.IsFilePath() == false;
            var folderPath = noFileName ? exportPath : Path.GetDirectoryName(exportPath);
            if (noFileName)
            {
                var fileName = EntityExtensions.GenerateCsvFileName("AVPro", "Export");
                exportPath = Path.Combine(folderPath!, fileName);
            }

            try
            {
                CsvProcessor.SaveTestReports(arrayOfTestReport, exportPath, settings, manualExport);
                return true;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                _logger.Log(LogLevel.Error, exception, "Unknown exception happened trying to export file to document type {CsvDocumentType}", CsvDocumentType);
            }
            catch(Exception exception)
            {
                _logger.LogError(exception, "An unexpected error occurred Error: {ErrorMessage}", exception.Message);
            }

            ShowExportReportErrorMessage(1, CsvDocumentType);
            return false;
        }

        public Task<int> ToPdfAsync(TestReportViewModel testReportViewModel, string exportPath)
        {
            return ToPdfAsync([testReportViewModel], exportPath, false);
        }

        public async Task<int> ToPdfAsync(IEnumerable<TestReportViewModel> testReportViewModels, string exportPath, bool exportAsGroup)
        {
            if (exportPath.IsNullOrWhiteSpace() || testReportViewModels == null)
            {
                LogInvalidParameters(PdfDocumentType);
                return 0;
            }

            // Null view models are dropped before counting, so they are not counted as failed
            // documents.
            var testReports = testReportViewModels.Select(x => x)
                .Where(x => x != null)
                .ToArray();

            // Only reports whose image is null or empty are requested, in a single mediator call
            // that maps report IDs to images.
            var missingImages = await _mediator.Send(new MissingImagesRequest([.. testReports.Where(x =>
                x.TestReport.ReportImage?.ReportImage == null ||
                x.TestReport.ReportImage.ReportImage.Length == 0).Select(x => x.TestReport.Id)]));

            // A group export produces one document; otherwise there is one document per report.
            var numberOfDocuments = exportAsGroup ? 1 : testReports.Length;
            int numberOfSavedDocuments = 0;

            var noFileName = exportPath.IsFilePath() == false;
            var folderPath = noFileName ? exportPath : Path.GetDirectoryName(exportPath);

            try
            {
                numberOfSavedDocuments = exportAsGroup ?
                    await HandleGroupPdfExport(testReports, missingImages, numberOfDocuments, noFileName, folderPath, exportPath) :
                    await HandleIndividualPdfExport(testReports, missingImages, numberOfDocuments, noFileName, folderPath, exportPath);
            }
            catch (OperationCanceledException e)
            {
                _logger.LogError(e, "Canceled processing as we encountered errors");
            }

            // Example: 5 individual reports with 3 saved leave 2 unsaved, which triggers the
            // dialog.
            var numberOfDocumentsNotSaved = numberOfDocuments - numberOfSavedDocuments;
            if (numberOfDocumentsNotSaved > 0)
            {
                // Show message box when there's at least one report that wasn't exported
                _logManager.ShowErrorDialog(
                    Smart.Format(Localize.GetValue("ErrorMessage_PdfExportIncomplete"), numberOfDocumentsNotSaved, _logManager.LogsDirectoryPath), 
                    Localize.GetValue("ErrorMessage_SaveReportTitle"));
            }

            return numberOfSavedDocuments;
        }

        private async Task<int> HandleIndividualPdfExport(
            TestReportViewModel[] testReports, 
            Dictionary<Guid, TestReportImage> missingImages, 
            int numberOfDocuments, 
            bool noFileName, 
            string folderPath, 
            string exportPath)
        {
            var count = 0;
            var ct = new CancellationTokenSource();
            var documentsCounterDictionary = new ConcurrentDictionary<string, int>();
            var fileNames = new ConcurrentDictionary<string, bool>();

            try
            {
                // Reports are processed in parallel up to the processor count. The token is
                // cancelled on the first failure so that no further reports start.
                var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = ParallelismHelper.GetProcessorCount(), CancellationToken = ct.Token };
                await Parallel.ForEachAsync(testReports, parallelOptions, async (report, c) =>
                {
                    if (missingImages.TryGetValue(report.TestReport.Id, out var missingImage))
                    {
                        report.TestReport.ReportImage = missingImage;
                    }

                    string documentFilePathName;
                    // Several documents, or a folder path, get a name generated per report. A
                    // single report with a file path uses that path without its ".pdf" ending.
                    if (numberOfDocuments > 1 || noFileName)
                    {
                        var fileName = report.GeneratePdfFileName();
                        documentFilePathName = Path.Combine(folderPath, fileName);
                    }
                    else
                    {
                        // The dialog's path ends in ".pdf", which is added below.
                        documentFilePathName = exportPath.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? exportPath[..^4] : exportPath;
                    }

                    // If the dictionary already has that key, 
                    // we add to the string the ID of the report
                    if (!fileNames.TryAdd(documentFilePathName, true))
                    {
                        // Example: two reports generating the same name yield name.pdf and
                        // name(<id>).pdf, so parallel writers do not share a file.
                        documentFilePathName = $"{documentFilePathName}({report.TestReport.Id})";
                    }

                    // On failure the image is released, and cancelling stops the remaining
                    // iterations, which ends ForEachAsync with an OperationCanceledException.
                    if (!await GeneratePdfAsync([report], documentFilePathName + ".pdf"))
                    {
                        report.TestReport.ReportImage = null;
                        await ct.CancelAsync();
                        return;
                    }

                    report.TestReport.ReportImage = null;
                    // The counter is kept in a concurrent dictionary under one key because
                    // iterations run on several threads.
                    documentsCounterDictionary.AddOrUpdate("numberOfSavedDocuments", 1, (_, oldValue) => oldValue + 1);
                });
                
                return documentsCounterDictionary["numberOfSavedDocuments"];
            }
            catch (OperationCanceledException e)
            {
                _logger.LogError(e, "Canceled processing as we encountered errors");
                // Reports saved before the cancellation are still counted; if none were saved the
                // key is absent and 0 is returned.
                return documentsCounterDictionary.TryGetValue("numberOfSavedDocuments", out var saved) ? saved : 0;
            }
            finally
            {
                ct?.Dispose();
            }
        }

        private async Task<int> HandleGroupPdfExport(
            TestReportViewModel[] testReports, 
            Dictionary<Guid, TestReportImage> missingImages, 
            int numberOfDocuments, 
            bool noFileName, 
            string folderPath, 
            string exportPath)
        {
            int numberOfSavedDocuments = 0;
            // All reports go into one document, so every missing image is attached before
            // generating.
            foreach (var testReport in testReports.Select(report => report.TestReport))
            {
                if (missingImages.TryGetValue(testReport.Id, out var missingImage))
                {
                    testReport.ReportImage = missingImage;
                }
            }

            string documentFilePathName;

            // ToPdfAsync passes 1 for group exports, so only a folder path leads to a generated
            // group file name. A file path is used unchanged, including its extension.
            if (numberOfDocuments > 1 || noFileName)
            {
                var fileName = GroupPdfHelper.GetFileName();
                documentFilePathName = Path.Combine(folderPath, fileName);
            }
            else
            {
                documentFilePathName = exportPath;
            }
            if (await GeneratePdfAsync(testReports, documentFilePathName))
            {
                numberOfSavedDocuments++;
            }

            foreach (var report in testReports)
            {
                report.TestReport.ReportImage = null;
            }

            return numberOfSavedDocuments;
        }

        private async Task<bool> GeneratePdfAsync(TestReportViewModel[] testReportViewModels, string fileNamePath)
        {
            try
            {
                // The mediator request renders and saves the document and returns whether that
                // succeeded.
                return await _mediator.Send(new ProcessPdfRequest(testReportViewModels, fileNamePath));
            }
            // Log if exception happens, then return false and don't export
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                _logger.Log(LogLevel.Error, exception, "Unknown exception happened trying to export file to document type {PdfDocumentType}", PdfDocumentType);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Failed trying to export a document to {fileNamePath}", fileNamePath);
            }
            finally
            {
                //Clear all report images
                foreach (var report in testReportViewModels)
                {
                    report.TestReport.ReportImage = null;
                }
            }

            return false;
        }

        public bool ToXml(IEnumerable<TestReport> testReportViewModels, string exportPath)
        {
            if (exportPath.IsNullOrWhiteSpace() || testReportViewModels == null)
            {
                LogInvalidParameters(XmlDocumentType);
                return false;
            }

            try
            {
                // Each report becomes a DTO built with the current LIMS export settings, whichever
                // caller supplied the reports.
                var testReportDtos = testReportViewModels
                    .Select(s => new TestReportDto(s, _limsViewModel.ExportSettings))
                    .ToList();

                // The fixed instrument name and this assembly's product name and file version are
                // passed along with the DTOs.
                XmlProcessor.Save(testReportDtos, exportPath, Instrument, ExecutingAssembly.ProductName, ExecutingAssembly.FileVersion);
                return true;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                _logger.LogError(exception, "Unknown exception happened trying to export file to document type {XmlDocumentType}", XmlDocumentType);
            }
            catch(Exception exception)
            {
                _logger.LogError(exception, "Unknown exception happened Error: {ErrorMessage}", exception.Message);
            }

            ShowExportReportErrorMessage(1, XmlDocumentType);
            return false;
        }

        private void LogInvalidParameters(string documentType)
        {
            _logger.LogError("The {DocumentType} wasn't exported because of null parameters.", documentType);
        }

        private void ShowExportReportErrorMessage(int numberOfDocuments, string documentType)
        {
            // SmartFormat fills the localized template with the document count and type.
            _logManager.ShowErrorDialog(
                Smart.Format(Localize.GetValue("ErrorMessage_SaveReportMessage"), numberOfDocuments, documentType),
                Localize.GetValue("ErrorMessage_SaveReportTitle"));
        }
    }
}
