/*
 * Declares the two LimsIntegration request messages: one lists every row, and the other saves a
 * caller-supplied collection.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public record ListLimsIntegrationsRequest : IRequest<ValidationResponse<IReadOnlyCollection<LimsIntegration>>>;

public record SaveLimsIntegrationsRequest(ICollection<LimsIntegration> Models) : IRequest<ValidationResponse<Unit>>;
