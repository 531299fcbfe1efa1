using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;

namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

/// <summary>
/// Asks for the view model of a stored instrument.
/// </summary>
public record CreateDeviceRequest(Instrument Instrument) : IRequest<IInstrumentViewModel>;
