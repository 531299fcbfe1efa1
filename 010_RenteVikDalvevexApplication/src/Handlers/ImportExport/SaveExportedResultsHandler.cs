/*
 * Copies the readers and test reports carried by the request into a separate export database.
 * Report images are fetched from the main data context in one query keyed by image id. The export
 * context opened for the request's path, name and password then receives a metadata row, the
 * readers and the reports, and a single SaveChangesAsync writes them. The handler does no checking
 * of its own and answers with a ValidationResponse that wraps Unit.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Export;

namespace RenteVik.Dalvevex.Application.Handlers.ImportExport;

/// <summary>
/// The counterpart of <see cref="ReadExportedResultsHandler"/>: writes one metadata row (version 1), the readers
/// and the reports, each with its image, into the export database the request names.
/// </summary>
public class SaveExportedResultsHandler(IExportDatabaseService databaseService, IDataContext dataContext)
    : IRequestHandler<SaveExportedResultsRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(SaveExportedResultsRequest request, CancellationToken cancellationToken)
    {
        // The reports come without their images (LoadFullReportsRequest does not include them), so the image
        // bytes are read here by the reports' image ids.
        var imageIds = request.Reports.Where(r => r.ReportImageId != null).Select(r => r.ReportImageId!.Value).ToArray();
        var images = await dataContext.TestReportImages
            .Where(i => imageIds.Contains(i.Id))
            .ToDictionaryAsync(i => i.Id, i => i.ReportImage, cancellationToken);

        // This context is separate from dataContext and is disposed when Handle returns; nothing
        // is written to it before the SaveChangesAsync below.
        using var context = databaseService.GetExportDataContext(request.Path, request.DatabaseName, request.Password);

        context.Metadata.Add(new ExportMetadata { Name = request.DatabaseName, Version = 1 });

        context.Readers.AddRange(request.Readers.Select(r => new ExportReader
        {
            Id = r.Id,
            Name = r.Name,
            SerialNumber = r.SerialNumber,
            LastQCDate = r.LastQCDate,
            FirmwareVersion = r.FirmwareVersion,
            Location = r.Location,
            LastFirmwaresReadDate = r.LastFirmwareReadDate,
            LastIdentityReadDate = r.LastIdentityReadDate
        }));

        // An image id with no row in TestReportImages gives a null ReportImage through
        // GetValueOrDefault instead of throwing; ImportDate is kept as OriginalImportDate.
        context.Reports.AddRange(request.Reports.Select(r => new ExportTestReport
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
            ReportImage = r.ReportImageId is { } imageId ? images.GetValueOrDefault(imageId) : null,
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
            OriginalImportDate = r.ImportDate
        }));

        // The rows added above are held only in the context's change tracker until this call sends
        // them to the export database.
        await context.SaveChangesAsync(cancellationToken);

        // This is always a success value; any failure surfaces as an exception instead.
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
