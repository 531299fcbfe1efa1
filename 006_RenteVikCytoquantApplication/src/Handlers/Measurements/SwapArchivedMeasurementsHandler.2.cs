/*
 * Sets the archive flag of every measurement whose Id is in the request's Ids to newArchiveState,
 * then saves.
 */
#nullable disable
using RenteVik.Cytoquant.Application.Interfaces;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using MediatR;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;
public class SwapArchivedMeasurementsHandler : IRequestHandler<SwapArchivedMeasurementsRequest, Unit>
{
    private readonly IDataContext _context;

    public SwapArchivedMeasurementsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<Unit> Handle(SwapArchivedMeasurementsRequest request, CancellationToken cancellationToken)
    {
        var measurements = _context.Measurements.Where(m => request.Ids.Contains(m.Id));
        foreach (var measurement in measurements)
        {
            // Every match gets the same requested value rather than the opposite of its own. Ids
            // with no match are ignored, and an empty list changes nothing.
            measurement.IsArchived = request.newArchiveState;
        }

        await _context.SaveChangesAsync(cancellationToken);
        return Unit.Value;
    }
}
