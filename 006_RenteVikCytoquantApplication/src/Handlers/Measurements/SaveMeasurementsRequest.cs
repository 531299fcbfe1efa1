/*
 * MediatR request carrying a collection of Measurement entities, whose handler returns only Unit.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;

public record SaveMeasurementsRequest(ICollection<Measurement> Models) : IRequest<Unit>;
