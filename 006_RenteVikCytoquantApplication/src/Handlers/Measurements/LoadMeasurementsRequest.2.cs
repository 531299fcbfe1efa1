/*
 * Parameterless MediatR request whose reply is a list of Measurement entities.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements
{
    public record LoadMeasurementsRequest : IRequest<List<Measurement>>;
}
