/*
 * An empty operator editor marker, and a popup view model exposing a replaceable locations
 * collection.
 */
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls;

public interface IEditOperatorViewModel { }

public interface ILocationsPopupViewModel
{
    ICollection<Location> Locations { get; set; }
}
