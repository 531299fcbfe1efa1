/*
 * Opens an exported results database through the export database service and checks that its
 * metadata reports format version 1. It then loads every exported reader and test report into
 * memory. Each ExportReader becomes an AVProReader flagged as virtual. Each ExportTestReport
 * becomes a TestReport that keeps its Id and takes its import date from the export's original
 * import date. Report image foreign keys are filled in after projection, the context is disposed,
 * and both lists are returned together in one validation response.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Export;

namespace RenteVik.Dalvevex.Application.Handlers.ImportExport;

public record ReadExportedResultsRequest(string Path,
    string DatabaseName,
    string Password) : IRequest<ValidationResponse<(
        IReadOnlyCollection<AVProReader> Readers,
        IReadOnlyCollection<TestReport> Reports)>>;

public class ReadExportedResultsHandler : IRequestHandler<
    ReadExportedResultsRequest,
    ValidationResponse<(IReadOnlyCollection<AVProReader> Readers,
            IReadOnlyCollection<TestReport> Reports)>>
{
    private readonly IExportDatabaseService _databaseService;

    public ReadExportedResultsHandler(IExportDatabaseService databaseService)
    {
        _databaseService = databaseService;
    }

    public async Task<ValidationResponse<(IReadOnlyCollection<AVProReader> Readers,
            IReadOnlyCollection<TestReport> Reports)>> Handle(ReadExportedResultsRequest request,
        CancellationToken cancellationToken)
    {
        var context = _databaseService.GetExportDataContext(request.Path, request.DatabaseName, request.Password);
        // FirstAsync throws if the metadata table holds no row, so an export without metadata
        // fails here instead of returning a validation failure.
        var metadata = await context.Metadata.FirstAsync(cancellationToken);

        // Any version other than 1 returns a single validation failure with no property name,
        // before any reader or report rows are read.
        if (metadata.Version != 1)
        {
            // We'll be adding to this in the future, but for now, just one version.
            return new ValidationResponse<(IReadOnlyCollection<AVProReader> Readers,
                IReadOnlyCollection<TestReport> Reports)>(
                [
                    new FluentValidation.Results.ValidationFailure(null, "Unknown database version")
                ]);
        }

        var exportReaders = await context.Readers.ToListAsync(cancellationToken);
        // This projection is deferred, but it runs over exportReaders, which is already a
        // materialized list. It therefore still works after the context is disposed below, and it
        // is only evaluated by the ToList in the return.
        var readers = exportReaders.Select<ExportReader, AVProReader>(r =>
            new AVProReader
            {
                Name = r.Name,
                SerialNumber = r.SerialNumber,
                LastQCDate = r.LastQCDate,
                FirmwareVersion = r.FirmwareVersion,
                Location = r.Location,
                LastFirmwareReadDate = r.LastFirmwaresReadDate,
                LastIdentityReadDate = r.LastIdentityReadDate,
                IsVirtual = true
            }
        );

        var exportReports = await context.Reports.ToListAsync(cancellationToken);
        // Unlike the readers, the reports are materialized at once with ToList, because the loop
        // below must set a property on the same TestReport instances that are returned.
        var reports = exportReports.Select<ExportTestReport, TestReport>(r =>
        {
            return new TestReport
            {
                Id = r.Id,
                SampleName = r.SampleName,
                TestMode = r.TestMode,
                TestStatus = r.TestStatus,
                TestType = r.TestType,
                Commodity = r.Commodity,
                Result1 = r.Result1,
                Result2 = r.Result2,
                Result3 = r.Result3,
                Result1RangeFrom = r.Result1RangeFrom,
                Result1RangeTo = r.Result1RangeTo,
                Result2RangeFrom = r.Result2RangeFrom,
                Result2RangeTo = r.Result2RangeTo,
                Result3RangeFrom = r.Result3RangeFrom,
                Result3RangeTo = r.Result3RangeTo,
                ResultUnit = r.ResultUnit,
                StripNumber = r.StripNumber,
                OperatorName = r.OperatorName,
                LotNumber = r.LotNumber,
                Curve = r.Curve,
                ReportImage = TestReportImage.Create(r.ReportImage),
                TestColor = r.TestColor,
                ControlPeakArea = r.ControlPeakArea,
                TestPeakArea1 = r.TestPeakArea1,
                TestPeakArea2 = r.TestPeakArea2,
                TestPeakArea3 = r.TestPeakArea3,
                Quotient1 = r.Quotient1,
                Quotient2 = r.Quotient2,
                Quotient3 = r.Quotient3,
                StripLot = r.StripLot,
                ReaderLocation = r.ReaderLocation,
                ReaderSerialNumber = r.ReaderSerialNumber,
                ReaderFirmwareVersion = r.ReaderFirmwareVersion,
                DateCreated = r.DateCreated,
                ImportDate = r.OriginalImportDate
            };
        }).ToList();

        // Assign the ReportImageId values, this is required due to a quirk with EfCore where it can't correctly assign the foreign key when the other object
        // is set up outside of the normal graph
        foreach (var r in reports)
        {
            // A report whose ReportImage is null gets a null ReportImageId; otherwise the id is
            // copied from the attached image.
            r.ReportImageId = r.ReportImage?.Id;
        }

        // Both row sets are already loaded into memory, so the context is no longer needed once
        // the projections are built.
        context.Dispose();

        return new ValidationResponse<(IReadOnlyCollection<AVProReader> Readers,
            IReadOnlyCollection<TestReport> Reports)>((
            readers.ToList(),
            reports.ToList()));
    }
}
