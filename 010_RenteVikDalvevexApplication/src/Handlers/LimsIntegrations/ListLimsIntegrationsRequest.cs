/*
 * Declares a parameterless MediatR request whose reply wraps a read-only collection of
 * LimsIntegration entities in a ValidationResponse.
 */
using MediatR;
using RenteVik.Dalvevex.Application;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using System.Collections.Generic;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations
{
    public record ListLimsIntegrationsRequest : IRequest<ValidationResponse<IReadOnlyCollection<LimsIntegration>>>;
}
