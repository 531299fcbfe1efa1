/*
 * Parameterless MediatR request whose reply is a validation response holding read-only
 * LimsIntegration entities.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public record ListLimsIntegrationsRequest : IRequest<ValidationResponse<IReadOnlyCollection<LimsIntegration>>>
{
}
