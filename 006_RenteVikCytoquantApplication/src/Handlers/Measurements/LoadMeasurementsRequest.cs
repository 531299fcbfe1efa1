/*
 * Parameterless request message typed to yield a list of Measurement entities.
 */
using RenteVik.Cytoquant.Domain.Entities.Measurements;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;

public record LoadMeasurementsRequest : IRequest<List<Measurement>>;
