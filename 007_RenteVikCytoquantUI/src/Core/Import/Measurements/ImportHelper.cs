/*
 * Saves measurements by sending one save request through the mediator and reports how many were
 * passed in.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Handlers.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Core.Import.Measurements;

public class ImportHelper : IImportHelper, IScopedDependency
{
    private readonly IMediator _mediator;

    public ImportHelper(IMediator mediator)
    {
        _mediator = mediator;
    }

    public async Task<int> SaveMeasurementsAsync(ICollection<Measurement> measurements)
    {
        await _mediator.Send(new SaveMeasurementsRequest(measurements));
        // Returns the input count rather than a stored count, so an empty collection yields 0.
        return measurements.Count;
    }
}
