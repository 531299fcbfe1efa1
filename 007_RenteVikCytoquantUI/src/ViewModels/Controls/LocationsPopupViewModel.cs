/*
 * Holds a set of locations for a popup and raises a change notification when a different
 * collection is assigned.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls
{
    public class LocationsPopupViewModel : ViewModelBase, ILocationsPopupViewModel, ITransientDependency
    {
        private ICollection<Location> _locations;
        public ICollection<Location> Locations
        {
            get => _locations;
            set
            {
                // Assigning the same collection again raises no notification.
                if (Equals(this.Locations, value))
                    return;
                _locations = value;
                RaisePropertyChanged(nameof(Locations));
            }
        }

        public LocationsPopupViewModel()
        {

        }
    }
}
