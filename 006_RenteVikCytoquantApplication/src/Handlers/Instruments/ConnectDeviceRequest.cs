using RenteVik.Cytoquant.Application.Models.Instruments;

namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

/// <summary>
/// Connects to an instrument with the entered password; ConnectPasswordValidator makes the attempt
/// and reports its failures.
/// </summary>
public record ConnectDeviceRequest(SetPasswordViewModel Model) : IRequest<ValidationResponse>;
