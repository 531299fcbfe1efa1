/*
 * Declares the request messages for listing all Setting rows and for saving a given collection of
 * them.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public record ListSettingsRequest : IRequest<ValidationResponse<IReadOnlyCollection<Setting>>>;

public record SaveSettingsRequest(ICollection<Setting> Models) : IRequest<ValidationResponse<Unit>>;
