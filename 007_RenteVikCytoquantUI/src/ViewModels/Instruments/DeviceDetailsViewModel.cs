/*
 * Backs the details screen of one selected instrument, taken from ISelectedInstrument when the
 * view model is built. The constructor loads every plan, with its locations, and every operator
 * from the data context into the local collections. The commands pass Device and the chosen plans
 * or users to the instrument manager to upload or delete them. Navigation and the locations popup
 * go through the mediator. Name editing uses two methods: SaveName writes Device.Name to the
 * stored instrument, and RestoreName copies the stored name back to undo an edit.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Handlers;
using RenteVik.Cytoquant.UI.Helpers.Instruments;
using RenteVik.Cytoquant.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments
{
    public class DeviceDetailsViewModel : ErrorNotifyingBase<DeviceDetailsViewModel>
    {
        #region Fields

        private readonly IMediator                 _mediator;
        private readonly IInstrumentManager        _manager;
        private readonly ILocationsPopupView       _locationsPopupView;
        private readonly IDataContext              _context;
        private          ExtendedInstrumentViewModel           _device;
        private ObservableCollection<Operator> _localUsers;
        private ObservableCollection<Plan> _localPlans;
        private bool _isEditingName;
        #endregion
        #region Properties

        public ExtendedInstrumentViewModel Device
        {
            get => _device;
            set
            {
                // Assigning the same reference again returns early, so bindings get no
                // PropertyChanged.
                if (Equals(_device, value)) return;
                _device = value;
                OnPropertyChanged();
            }
        }

        public AsyncRelayCommand BackCommand { get; }

        public ObservableCollection<Operator> LocalUsers
        {
            get => _localUsers;
            set
            {
                // The guard reads the LocalUsers getter, which returns _localUsers, so it compares
                // against the current field value.
                if (Equals(LocalUsers, value)) return;
                _localUsers = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Plan> LocalPlans
        {
            get =>  _localPlans;
            set
            {
                if (Equals(LocalPlans, value)) return;
                _localPlans = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Plan> SelectedPlans
        {
            get => _selectedPlans;
            set
            {
                if (Equals(SelectedPlans, value)) return;
                _selectedPlans = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Operator> SelectedUsers
        {
            get => _selectedUsers;
            set
            {
                if (Equals(SelectedUsers, value)) return;
                _selectedUsers = value;
                OnPropertyChanged();
            }
        }

        public AsyncRelayCommand<Plan> LocationsCommand { get; }

        /// <summary>
        /// Fixed at 30 and read-only; UploadPlans does not check SelectedPlans against this limit.
        /// </summary>
        public int MaxPlansDevice { get; } = 30;

        public RelayCommand<ExtendedDevicePlanModel> DeletePlanCommand { get; }

        public RelayCommand<ExtendedDeviceUserModel> DeleteUserCommand { get; }

        public RelayCommand UploadUsersCommand { get; }

        public RelayCommand UploadPlansCommand { get; }

        public bool IsEditingName
        {
            get => _isEditingName;

            set
            {
                if (_isEditingName == value) return;
                _isEditingName = value;
                OnPropertyChanged();
            }
        }

        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so both selections are empty but
        /// non-null before any upload command can call ToList on them.
        /// </summary>
        private ObservableCollection<Plan> _selectedPlans = new ObservableCollection<Plan>();
        private ObservableCollection<Operator> _selectedUsers = new ObservableCollection<Operator>();

        #region Constructor

        public DeviceDetailsViewModel(ISelectedInstrument device, IMediator mediator, IDataContext context, ILocationsPopupView locationsPopupView, IInstrumentManager manager)
            : base(null)
        {
            _mediator           = mediator;
            _context            = context;
            _manager    = manager;
            _locationsPopupView = locationsPopupView;

            // Assigning through the property raises PropertyChanged for Device.
            Device              = device.Instrument;
            BackCommand         = new AsyncRelayCommand(GoBack);
            DeletePlanCommand   = new RelayCommand<ExtendedDevicePlanModel>(DeleteDevicePlan);
            DeleteUserCommand   = new RelayCommand<ExtendedDeviceUserModel>(DeleteDeviceUser);
            LocationsCommand    = new AsyncRelayCommand<Plan>(ShowLocations);
            UploadPlansCommand  = new RelayCommand(UploadPlans);
            UploadUsersCommand  = new RelayCommand(UploadUsers);
            // Include and ThenInclude load PlanLocations and each Location up front, so
            // ShowLocations can read them without another query. Building the ObservableCollection
            // runs the query once, which makes both lists snapshots taken at construction.
            LocalPlans          = new ObservableCollection<Plan>(_context.Plans.Include(p => p.PlanLocations).ThenInclude(p => p.Location));
            LocalUsers          = new ObservableCollection<Operator>(_context.Operators);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Go back to previous view in the <see cref="InstrumentsView"/>
        /// </summary>
        public async Task GoBack()
        {
            // The mediator handler for this request does the actual navigation; this method only
            // sends it.
            await _mediator.Send(new NavigateBackInstrumentsRequest());
        }

        /// <summary>
        /// Delete a plan in the connected <see cref="ExtendedInstrumentViewModel"/> 
        /// </summary>
        /// <param name="selectedPlan">The plan to be deleted</param>
        public void DeleteDevicePlan(ExtendedDevicePlanModel selectedPlan)
        {
            // The manager receives the plan's name, not an entity, together with Device, which
            // identifies the instrument.
            _manager.DeletePlan(Device, selectedPlan.Name);
        }

        /// <summary>
        /// Delete a user in the connected <see cref="ExtendedInstrumentViewModel"/> 
        /// </summary>
        /// <param name="selectedUser">The user to be deleted</param>
        public void DeleteDeviceUser(ExtendedDeviceUserModel selectedUser)
        {
            _manager.DeleteUser(Device, selectedUser.Name);
        }

        /// <summary>
        /// Shows the plan locations on a RadWindow popup
        /// </summary>
        /// <param name="selectedPlan">The plan to selected</param>
        private async Task ShowLocations(Plan selectedPlan)
        {
            // Each PlanLocation is projected to its Location; for plans from LocalPlans these are
            // already loaded by the constructor's Include.
            var locations = selectedPlan.PlanLocations.Select(p => p.Location).ToList();

            _locationsPopupView.SetLocations(locations);

            // If the localized title is missing, ?? passes an empty format string, so the title is
            // empty instead of string.Format throwing on a null format.
            await _mediator.Send(new DetailsRequest(_locationsPopupView, string.Format(Localize.GetValue("LocationsPopup_Title") ?? "", selectedPlan.Name), false));
        }

        /// <summary>
        /// Uploads the plans to the connected <see cref="ExtendedInstrumentViewModel"/>
        /// </summary>
        private void UploadPlans()
        {
            // ToList hands the manager a new list, so later changes to the UI selection do not
            // alter what was passed.
            _manager.UploadPlans(Device, SelectedPlans.ToList());
        }

        /// <summary>
        /// Uploads the users to the connected <see cref="ExtendedInstrumentViewModel"/>
        /// </summary>
        private void UploadUsers()
        {
            // As with plans, the manager gets a copied list of the currently selected operators.
            _manager.UploadUsers(Device, SelectedUsers.ToList());
        }

        /// <summary>
        /// Saves the name of the instrument for editing
        /// </summary>
        public void SaveName()
        {
            // First throws InvalidOperationException if no instrument has Device.Id. Device.Name
            // holds the edited value, which is copied onto the tracked entity and persisted by
            // SaveChanges.
            var instrument = _context.Instruments.First(i => i.Id == Device.Id);
            instrument.Name = Device.Name;
            _context.SaveChanges();
        }

        /// <summary>
        /// Restores the old name in case of unfinished editing
        /// </summary>
        public void RestoreName()
        {
            // Only SaveName changes the tracked instrument, and it saves at once, so the name read
            // here is the stored one; it overwrites the unsaved edit in Device.Name. Throws like
            // SaveName if the Id is not found.
            var instrumentOld = _context.Instruments.First(i => i.Id == Device.Id);
            Device.Name = instrumentOld.Name;
        }

        #endregion
    }
}
