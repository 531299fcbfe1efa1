/*
 * Handles CreateDeviceRequest by letting the injected factory build a view model for the request's
 * instrument; the work is synchronous, so the returned task is already complete and the
 * cancellation token is not used.
 */
using RenteVik.Cytoquant.Application.Models.Instruments;

namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

public class CreateDeviceHandler : IRequestHandler<CreateDeviceRequest, IInstrumentViewModel>
{
    private readonly IInstrumentViewModelFactory _factory;

    public CreateDeviceHandler(IInstrumentViewModelFactory factory)
    {
        _factory = factory;
    }

    public Task<IInstrumentViewModel> Handle(CreateDeviceRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(_factory.CreateViewModel(request.Instrument));
    }
}
