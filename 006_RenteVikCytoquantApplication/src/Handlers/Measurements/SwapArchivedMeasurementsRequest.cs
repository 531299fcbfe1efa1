/*
 * MediatR request listing measurement Guids and the archive state flag to apply; returns Unit.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;

public record SwapArchivedMeasurementsRequest(ICollection<Guid> Ids, bool newArchiveState) : IRequest<Unit>;
