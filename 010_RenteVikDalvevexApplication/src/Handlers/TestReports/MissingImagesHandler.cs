/*
 * Fetches the stored report image bytes for a set of test report ids, as a dictionary keyed by
 * report id.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public record MissingImagesRequest(IReadOnlyCollection<Guid> MissingImagesReportIds) : IRequest<Dictionary<Guid, byte[]>>;

public class MissingImagesHandler(IDataContext dataContext) : IRequestHandler<MissingImagesRequest, Dictionary<Guid, byte[]>>
{
    public Task<Dictionary<Guid, byte[]>> Handle(MissingImagesRequest request, CancellationToken cancellationToken)
    {
        var missingIds = request.MissingImagesReportIds.ToArray();

        // Ids with no matching row, or whose report has no image, are simply left out of the
        // result.
        return dataContext.TestReports
            .Where(x => missingIds.Any(y => y == x.Id) && x.ReportImage != null)
            .ToDictionaryAsync(x => x.Id, x => x.ReportImage!.ReportImage, cancellationToken);
    }
}
