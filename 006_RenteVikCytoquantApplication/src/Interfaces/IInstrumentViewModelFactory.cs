/*
 * Declares a factory contract that builds an IInstrumentViewModel from an Instrument domain
 * entity.
 */
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Interfaces;

public interface IInstrumentViewModelFactory: ISingletonDependency
{
    IInstrumentViewModel CreateViewModel(Instrument instrument);
}
