/*
 * Inserts or updates one test report. It loads the tracked entity with the same Id, or creates and
 * registers a new one if none exists. It then overwrites every listed field with the incoming
 * values. Finally it saves inside a transaction and returns a success response carrying no
 * payload.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public record SaveTestReportRequest(TestReport Model) : IRequest<ValidationResponse<Unit>>;

public class SaveTestReportHandler(IDataContext context) : IRequestHandler<SaveTestReportRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(SaveTestReportRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;

        // The entity is loaded through the context, so assigning its properties below is picked up
        // by change tracking on save.
        var existingModel = await context.TestReports
            .FirstOrDefaultAsync(x => x.Id == model.Id, cancellationToken);

        if (existingModel == null)
        {
            // The new entity is registered before its fields are filled. Since it is already
            // tracked as added, the copied values, including its Id, go into the insert.
            existingModel = new TestReport();
            await context.TestReports.AddAsync(existingModel, cancellationToken);
        }

        // Copy properties to existing entity
        existingModel.Id = model.Id;
        existingModel.Commodity = model.Commodity;
        existingModel.ControlPeakArea = model.ControlPeakArea;
        existingModel.Curve = model.Curve;
        existingModel.DateCreated = model.DateCreated;
        existingModel.ImportDate = model.ImportDate;
        existingModel.IsArchived = model.IsArchived;
        existingModel.LotNumber = model.LotNumber;
        existingModel.OperatorName = model.OperatorName;
        existingModel.Quotient1 = model.Quotient1;
        existingModel.Quotient2 = model.Quotient2;
        existingModel.Quotient3 = model.Quotient3;
        existingModel.ReaderId = model.ReaderId;
        // The related image object is replaced by the one on the incoming model, not merged into
        // the existing one.
        existingModel.ReportImage = model.ReportImage;
        existingModel.ReaderFirmwareVersion = model.ReaderFirmwareVersion;
        existingModel.ReaderSerialNumber = model.ReaderSerialNumber;
        existingModel.Result1 = model.Result1;
        existingModel.Result1RangeFrom = model.Result1RangeFrom;
        existingModel.Result1RangeTo = model.Result1RangeTo;
        existingModel.Result2 = model.Result2;
        existingModel.Result2RangeFrom = model.Result2RangeFrom;
        existingModel.Result2RangeTo = model.Result2RangeTo;
        existingModel.Result3 = model.Result3;
        existingModel.Result3RangeFrom = model.Result3RangeFrom;
        existingModel.Result3RangeTo = model.Result3RangeTo;
        existingModel.ResultUnit = model.ResultUnit;
        existingModel.SampleName = model.SampleName;
        existingModel.StripNumber = model.StripNumber;
        existingModel.StripLot = model.StripLot;
        existingModel.TestColor = model.TestColor;
        existingModel.TestMode = model.TestMode;
        existingModel.TestPeakArea1 = model.TestPeakArea1;
        existingModel.TestPeakArea2 = model.TestPeakArea2;
        existingModel.TestPeakArea3 = model.TestPeakArea3;
        existingModel.TestStatus = model.TestStatus;
        existingModel.TestType = model.TestType;

        // The transaction's own argument is ignored; the save runs on the same context and is
        // bound to the caller's cancellation token.
        await context.ExecuteInTransactionAsync(_ => context.SaveChangesAsync(cancellationToken), cancellationToken);
        
        // No validation errors are built here, so failures during the save reach the caller as
        // exceptions.
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
