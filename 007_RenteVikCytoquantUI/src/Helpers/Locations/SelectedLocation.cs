using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Helpers.Locations;

/// <summary>
/// The Location the list hands to its edit or details screen: set before navigating, read by that screen's view model.
/// </summary>
public interface ISelectedLocation : ISingletonDependency
{
    LocationViewModel Location { get; set; }
}

public class SelectedLocation : ISelectedLocation, ISingletonDependency
{
    public LocationViewModel Location { get; set; }
}
