/*
 * Inserts or overwrites measurements keyed by InstrumentGeneratedId and commits them all with one
 * save at the end. If no stored row has the same id, a new empty entity is added and filled. A
 * stored imported row is overwritten, and a stored non-imported row is left untouched.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;
public record SaveMeasurementsRequest(ICollection<Domain.Entities.Measurements.Measurement> Models) : IRequest<Unit>;
public class SaveMeasurementsHandler(IDataContext context) : IRequestHandler<SaveMeasurementsRequest, Unit>
{
    private readonly IDataContext dataContext = context;

    public async Task<Unit> Handle(SaveMeasurementsRequest request, CancellationToken cancellationToken)
    {
        foreach (var measurement in request.Models)
        {
            var newMeasurement = dataContext.Measurements.FirstOrDefault(m => m.InstrumentGeneratedId == measurement.InstrumentGeneratedId);

            if (newMeasurement is null)
            {
                // The entity is tracked as added before it is filled, and UpdateMeasurement is
                // applied to it the same way as to an existing row.
                newMeasurement = new Domain.Entities.Measurements.Measurement();
                await dataContext.Measurements.AddAsync(newMeasurement, cancellationToken);
            }
            else if (!newMeasurement.IsImported) // Do not save not imported measures if they are already loaded in database
            {
                continue;
            }
            newMeasurement.UpdateMeasurement(measurement);
        }

        // An empty Models collection still reaches this call, which then has no changes to write.
        await dataContext.SaveChangesAsync(cancellationToken);
        return Unit.Value;
    }
}
