/*
 * Carries a password-change view model through MediatR, expecting ValidationResponse<bool> back.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.Instruments;

namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

public record ChangePasswordRequest(ChangePasswordViewModel Model) : IRequest<ValidationResponse<bool>>;
