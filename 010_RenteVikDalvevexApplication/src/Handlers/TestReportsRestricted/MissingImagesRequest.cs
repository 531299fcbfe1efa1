/*
 * Maps report ids to their stored images. Only reports from the requested ids that currently have
 * a ReportImageId are included.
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

public record MissingImagesRequest(IReadOnlyCollection<Guid> MissingImagesReportIds) : IRequest<Dictionary<Guid, TestReportImage>>;

public class MissingImagesHandler(IDataContext context) : IRequestHandler<MissingImagesRequest, Dictionary<Guid, TestReportImage>>
{
    public async Task<Dictionary<Guid, TestReportImage>> Handle(MissingImagesRequest request, CancellationToken cancellationToken)
    {
        // Takes the requested ids as an array once, and the query filter below tests each report's
        // Id against it.
        var testReportIds = request.MissingImagesReportIds.ToArray();
        // Reports without an image id and unknown ids produce no key, so callers must treat an
        // absent key as "no image". The query is tracked, so the returned images stay attached to
        // this context.
        return await context.TestReports
                   .Include(x => x.ReportImage)
                   .Where(x => testReportIds.Any(y => y == x.Id) && x.ReportImageId != null)
                   .ToDictionaryAsync(x => x.Id, x => x.ReportImage, cancellationToken);
    }
}
