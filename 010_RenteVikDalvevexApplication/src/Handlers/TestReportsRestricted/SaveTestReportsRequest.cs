/*
 * Inserts or updates a batch of test reports. It first loads the stored reports that match the
 * incoming ids, then copies each model's listed fields onto either the stored entity or a newly
 * added one. When UpdateImages is set, it also replaces each report's image. All changes are
 * written in a single SaveChangesAsync call, after which the handler disposes the context itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;

public record SaveTestReportsRequest(ICollection<TestReport> Models, bool UpdateImages) : IRequest<ValidationResponse<Unit>>;

public class SaveTestReportsHandler(IDataContext context) : IRequestHandler<SaveTestReportsRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(SaveTestReportsRequest request, CancellationToken cancellationToken)
    {
        // An empty batch returns success straight away, without querying, saving or disposing the
        // context.
        if (request.Models.Count <= 0)
        {
            return new(Unit.Value);
        }

        var reportIdsToSave = request.Models.Select(x => x.Id).ToArray();
        // A single query fetches every stored match. These entities are tracked, so the
        // assignments below turn into updates when changes are saved.
        var existingTestReports = await context.TestReports.Where(x => reportIdsToSave.Any(y => y == x.Id)).ToArrayAsync(cancellationToken);

        foreach (var item in request.Models)
        {
            // Each model is matched by Id against the preloaded array. When no stored report
            // exists, a blank entity is added first and then filled in by the assignments below.
            var testReport = existingTestReports.SingleOrDefault(x => x.Id == item.Id);
            if (testReport == null)
            {
                testReport = new();
                await context.TestReports.AddAsync(testReport, cancellationToken);
            }

            // Copying Id gives a newly added report the incoming id. The image link is not part of
            // this field list; it only changes inside the UpdateImages branch.
            testReport.Id = item.Id;
            testReport.Commodity = item.Commodity;
            testReport.ControlPeakArea = item.ControlPeakArea;
            testReport.Curve = item.Curve;
            testReport.DateCreated = item.DateCreated;
            testReport.ImportDate = item.ImportDate;
            testReport.IsArchived = item.IsArchived;
            testReport.LotNumber = item.LotNumber;
            testReport.OperatorName = item.OperatorName;
            testReport.Quotient1 = item.Quotient1;
            testReport.Quotient2 = item.Quotient2;
            testReport.Quotient3 = item.Quotient3;
            testReport.ReaderId = item.ReaderId;
            testReport.ReaderFirmwareVersion = item.ReaderFirmwareVersion;
            testReport.ReaderSerialNumber = item.ReaderSerialNumber;
            testReport.Result1 = item.Result1;
            testReport.Result1RangeFrom = item.Result1RangeFrom;
            testReport.Result1RangeTo = item.Result1RangeTo;
            testReport.Result2 = item.Result2;
            testReport.Result2RangeFrom = item.Result2RangeFrom;
            testReport.Result2RangeTo = item.Result2RangeTo;
            testReport.Result3 = item.Result3;
            testReport.Result3RangeFrom = item.Result3RangeFrom;
            testReport.Result3RangeTo = item.Result3RangeTo;
            testReport.ResultUnit = item.ResultUnit;
            testReport.SampleName = item.SampleName;
            testReport.StripNumber = item.StripNumber;
            testReport.StripLot = item.StripLot;
            testReport.TestColor = item.TestColor;
            testReport.TestMode = item.TestMode;
            testReport.TestPeakArea1 = item.TestPeakArea1;
            testReport.TestPeakArea2 = item.TestPeakArea2;
            testReport.TestPeakArea3 = item.TestPeakArea3;
            testReport.TestStatus = item.TestStatus;
            testReport.TestType = item.TestType;
            testReport.Test1Id = item.Test1Id;
            testReport.Test2Id = item.Test2Id;
            testReport.Test3Id = item.Test3Id;
            testReport.ReaderLocation = item.ReaderLocation;
            testReport.Interpretation1 = item.Interpretation1;
            testReport.Interpretation2 = item.Interpretation2;
            testReport.Interpretation3 = item.Interpretation3;
            testReport.SourceRepository = item.SourceRepository;            

            // Replaces the image in two steps. First, any current image is deleted and the link is
            // cleared. Then the incoming image, if there is one, is added and linked. With
            // UpdateImages set and a null incoming image, the report is left with no image.
            if (request.UpdateImages)
            {
                // This runs one lookup per model. For a new report, ReportImageId is still unset
                // here, so no existing image is found.
                var existingImage = await context.TestReportImages.FirstOrDefaultAsync(x => x.Id == testReport.ReportImageId, cancellationToken);
                if (existingImage != null)
                {
                    context.TestReportImages.Remove(existingImage);
                    testReport.ReportImageId = null;
                }

                if (item.ReportImage != null)
                {
                    // The incoming image is added as a new row. Its id link is taken from the
                    // model's ReportImageId rather than from the image entity.
                    context.TestReportImages.Add(item.ReportImage);
                    testReport.ReportImage = item.ReportImage;
                    testReport.ReportImageId = item.ReportImageId;
                }
            }
        }

        // Inserts, field updates and image removals for the whole batch are saved together. The
        // context is disposed here by the handler, not by the caller.
        await context.SaveChangesAsync(cancellationToken);
        context.Dispose();

        return new(Unit.Value);
    }
}
