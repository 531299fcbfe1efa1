namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

/// <summary>
/// Reached only when the validators passed, that is when the connection succeeded.
/// </summary>
public class ConnectDeviceHandler : IRequestHandler<ConnectDeviceRequest, ValidationResponse>
{
    public Task<ValidationResponse> Handle(ConnectDeviceRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(new ValidationResponse());
    }
}
