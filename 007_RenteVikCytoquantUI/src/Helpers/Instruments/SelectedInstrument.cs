using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Helpers.Instruments;

/// <summary>
/// The Instrument the list hands to its edit or details screen: set before navigating, read by that screen's view model.
/// </summary>
public interface ISelectedInstrument : ISingletonDependency
{
    ExtendedInstrumentViewModel Instrument { get; set; }
}

public class SelectedInstrument : ISelectedInstrument, ISingletonDependency
{
    public ExtendedInstrumentViewModel Instrument { get; set; }
}
