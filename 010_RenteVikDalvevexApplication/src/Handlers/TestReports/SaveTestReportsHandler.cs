/*
 * Upserts a batch of test reports. It loads all stored reports whose ids appear in the request,
 * updates each matching one in place, adds a new entity for each id that has no match, copies
 * every incoming field onto the entity, and saves once. An empty batch returns success without
 * querying the database. The context is disposed once the save completes.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public class SaveTestReportsHandler : IRequestHandler<SaveTestReportsRequest, ValidationResponse<Unit>>
{
    /// <summary>
    /// Data context used for the lookup and the save; Handle disposes it before returning after a
    /// save.
    /// </summary>
    private readonly IDataContext bp;

    public SaveTestReportsHandler(IDataContext context)
    {
        bp = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveTestReportsRequest request,
        CancellationToken cancellationToken)
    {
        // An empty batch returns here, before any query is run or the context is disposed.
        if (!request.Models.Any())
        {
            return new ValidationResponse<Unit>(Unit.Value);
        }
        
        var ids = request.Models.Select(x => x.Id).ToArray();
        // A single query fetches every existing match, so the loop below looks up entities in
        // memory instead of making one database call per record.
        var existingReports = await bp.TestReports.Where(x => ids.Any(y => y == x.Id)).ToArrayAsync(cancellationToken);
        
        foreach (var record in request.Models)
        {
            // Two records with the same existing id resolve to the same tracked entity, so the
            // later record's values are the ones saved.
            var report = existingReports.FirstOrDefault(x => x.Id == record.Id);
            
            if (report == null)
            {
                report = new TestReport();
                // The new entity is tracked as Added before its fields are set. The assignments
                // below are still inserted, because tracking follows the object.
                var @event = await bp.TestReports.AddAsync(report, cancellationToken);
            }
            
            // Id is copied for new entities. For existing ones it rewrites the same value.
            report.Id = record.Id;
            report.Commodity = record.Commodity;
            report.ControlPeakArea = record.ControlPeakArea;
            report.Curve = record.Curve;
            report.DateCreated = record.DateCreated;
            report.ImportDate = record.ImportDate;
            report.IsArchived = record.IsArchived;
            report.LotNumber = record.LotNumber;
            report.OperatorName = record.OperatorName;
            report.Quotient1 = record.Quotient1;
            report.Quotient2 = record.Quotient2;
            report.Quotient3 = record.Quotient3;
            report.ReaderId = record.ReaderId;
            report.ReportImage = record.ReportImage;
            report.ReaderFirmwareVersion = record.ReaderFirmwareVersion;
            report.ReaderSerialNumber = record.ReaderSerialNumber;
            report.Result1 = record.Result1;
            report.Result1RangeFrom = record.Result1RangeFrom;
            report.Result1RangeTo = record.Result1RangeTo;
            report.Result2 = record.Result2;
            report.Result2RangeFrom = record.Result2RangeFrom;
            report.Result2RangeTo = record.Result2RangeTo;
            report.Result3 = record.Result3;
            report.Result3RangeFrom = record.Result3RangeFrom;
            report.Result3RangeTo = record.Result3RangeTo;
            report.ResultUnit = record.ResultUnit;
            report.SampleName = record.SampleName;
            report.StripNumber = record.StripNumber;
            report.StripLot = record.StripLot;
            report.TestColor = record.TestColor;
            report.TestMode = record.TestMode;
            report.TestPeakArea1 = record.TestPeakArea1;
            report.TestPeakArea2 = record.TestPeakArea2;
            report.TestPeakArea3 = record.TestPeakArea3;
            report.TestStatus = record.TestStatus;
            report.TestType = record.TestType;
        }

        // One save commits all inserts and updates together.
        await bp.SaveChangesAsync(cancellationToken);
        bp.Dispose();
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
