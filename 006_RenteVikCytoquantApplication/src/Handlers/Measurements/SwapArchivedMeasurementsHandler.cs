/*
 * Sets the archived flag of each stored measurement whose Id is in the request to the requested
 * value, then saves once. It assigns the value rather than toggling it, so repeating a request
 * leaves the same state.
 */
namespace RenteVik.Cytoquant.Application.Handlers.Measurements;

using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

public record SwapArchivedMeasurementsRequest(ICollection<Guid> Ids, bool NewArchiveState) : IRequest<Unit>;
public class SwapArchivedMeasurementsHandler(IDataContext context) : IRequestHandler<SwapArchivedMeasurementsRequest, Unit>
{
    private readonly IDataContext dataContext = context;

    public async Task<Unit> Handle(SwapArchivedMeasurementsRequest request, CancellationToken cancellationToken)
    {
        // Ids with no matching row are ignored, and an empty Ids collection changes nothing.
        foreach (var measurement in dataContext.Measurements.Where(m => request.Ids.Contains(m.Id)))
        {
            measurement.IsArchived = request.NewArchiveState;
        }
        await dataContext.SaveChangesAsync(cancellationToken);
        return Unit.Value;
    }
}
