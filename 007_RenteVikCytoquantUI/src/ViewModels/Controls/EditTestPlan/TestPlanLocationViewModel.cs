/*
 * Holds one test plan location for binding: an identifier, a name, a modification time and its
 * location node. Each property raises a change notification only when the stored value actually
 * changes. Instances are built either from separate values or by copying the same three fields
 * from a domain Location. Neither constructor sets Id, so it keeps its default until it is
 * assigned afterwards.
 */
#nullable disable
using RenteVik.Cytoquant.Domain.Entities.Plans;
using System;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan
{
    public class TestPlanLocationViewModel : ViewModelBase
    {
        private Guid _id;
        private string _name;
        private DateTime _modifiedOn;
        private LocationNode _locationNode;

        public Guid Id
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                RaisePropertyChanged(nameof(Id));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison treats a change in letter case as a change, and treats two
                // nulls as equal.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }

        public DateTime ModifiedOn
        {
            get => _modifiedOn;
            set
            {
                if (DateTime.Equals(_modifiedOn, value))
                    return;

                _modifiedOn = value;
                RaisePropertyChanged(nameof(ModifiedOn));
            }
        }

        public virtual LocationNode LocationNode
        {
            get => _locationNode;
            set
            {
                // The static Equals call uses reference equality unless LocationNode overrides
                // Equals. Null compared with null counts as unchanged, while null against a node
                // counts as a change.
                if (Equals(_locationNode, value))
                    return;

                _locationNode = value;
                RaisePropertyChanged(nameof(LocationNode));
            }
        }

        public TestPlanLocationViewModel(string name, DateTime modifiedOn, LocationNode locationNode)
        {
            Name = name;
            ModifiedOn = modifiedOn;
            LocationNode = locationNode;
        }

        public TestPlanLocationViewModel(Location location)
        {
            Name = location.Name;
            ModifiedOn = location.ModifiedOn;
            LocationNode = location.LocationNode;
        }
    }
}
