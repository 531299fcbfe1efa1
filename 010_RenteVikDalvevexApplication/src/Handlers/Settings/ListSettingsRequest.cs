/*
 * A data-free MediatR request answered with a validation-wrapped, read-only collection of
 * settings.
 */
using System.Collections.Generic;
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public record ListSettingsRequest : IRequest<ValidationResponse<IReadOnlyCollection<Setting>>>;
