/*
 * Inserts or updates measurements from a request. Each incoming model is matched to a stored row
 * by InstrumentGeneratedId, its values are copied through UpdateMeasurement, and all changes are
 * committed by one SaveChangesAsync.
 */
#nullable disable
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;
public class SaveMeasurementsHandler : IRequestHandler<SaveMeasurementsRequest, Unit>
{
    private readonly IDataContext _context;

    public SaveMeasurementsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<Unit> Handle(SaveMeasurementsRequest request, CancellationToken cancellationToken)
    {
        foreach (var measurement in request.Models)
        {
            var newMeasurement = _context.Measurements.FirstOrDefault(m => m.InstrumentGeneratedId == measurement.InstrumentGeneratedId);
            // A new entity is added before UpdateMeasurement fills it, so one copy step serves
            // both insert and update. A stored match whose IsImported is false is skipped and
            // keeps its values.
            if (newMeasurement == null)
            {
                newMeasurement = new Measurement();
                await _context.Measurements.AddAsync(newMeasurement);
            }
            else if (!newMeasurement.IsImported)
            {
                continue;
            }

            newMeasurement.UpdateMeasurement(measurement);
        }

        await _context.SaveChangesAsync();
        return Unit.Value;
    }
}
