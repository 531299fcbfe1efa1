/*
 * A singleton that builds an ExtendedInstrumentViewModel for an instrument entity, handing each
 * one the same mediator, selection holder and manager it was given.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.UI.Helpers.Instruments;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments;

public class InstrumentViewModelFactory : IInstrumentViewModelFactory, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly ISelectedInstrument _selectedInstrument;
    private readonly IInstrumentManager _manager;

    public InstrumentViewModelFactory(
        IMediator mediator,
        ISelectedInstrument selectedInstrument,
        IInstrumentManager manager)
    {
        _mediator = mediator;
        _selectedInstrument = selectedInstrument;
        _manager = manager;
    }

    public IInstrumentViewModel CreateViewModel(Instrument instrument)
        => new ExtendedInstrumentViewModel(_selectedInstrument, _mediator, _manager, instrument, null);
}
