/*
 * Wraps an instrument for the instruments list, adding commands that call the instrument manager,
 * send mediator requests for dialogs and navigation, and confirm destructive actions. Most
 * commands run only while Status is Free. Disable, Enable and the local password command have no
 * such condition. Every Status change re-evaluates command availability on the UI thread through
 * RecheckControls. The details command shares this instance with other views through the
 * selected-instrument holder.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using MediatR;
using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.Instruments;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments
{
    public class ExtendedInstrumentViewModel : InstrumentViewModel
    {
        #region Fields

        private readonly IMediator _mediator;
        /// <summary>
        /// Shared selection holder that DetailsInstrument writes before it navigates.
        /// </summary>
        private readonly ISelectedInstrument _device;
        private readonly IInstrumentManager _manager;
        /// <summary>
        /// Backing field for CanSync.
        /// </summary>
        private bool _canSync;

        #endregion

        #region Commands

        public AsyncRelayCommand SyncCommand { get; }

        public RelayCommand CancelCommand { get; }

        public RelayCommand UpdateCommand { get; }

        public AsyncRelayCommand DetailsCommand { get; }

        public RelayCommand DisableCommand { get; }

        public RelayCommand EnableCommand { get; }

        public AsyncRelayCommand LocalPasswordCommand { get; }

        public RelayCommand RestoreCommand { get; }

        public RelayCommand BackupCommand { get; }

        public AsyncRelayCommand DeleteResultsCommand { get; }

        public AsyncRelayCommand DeleteSettingsCommand { get; }

        public AsyncRelayCommand SetPasswordCommand { get; }

        #endregion

        #region Properties

        /// <summary>
        /// Computed on each read from IsDisabled; a disabled instrument hides its buttons.
        /// </summary>
        public Visibility ButtonVisibility => IsDisabled ? Visibility.Collapsed : Visibility.Visible;

        #endregion

        #region Constructors

        public ExtendedInstrumentViewModel(
            ISelectedInstrument device,
            IMediator mediator,
            IInstrumentManager manager,
            Instrument instrument,
            IValidator<InstrumentViewModel> validator) : base(instrument, validator)
        {
            _mediator = mediator;
            _device = device;
            _manager = manager;

            // Commands built with CanPerformOperations are re-evaluated when RecheckControls or
            // CanSync raises NotifyCanExecuteChanged; RecheckControls also runs on every status
            // change (see the end of the constructor).
            SyncCommand = new AsyncRelayCommand(SyncInstrument, CanPerformOperations);
            CancelCommand = new RelayCommand(CancelDownload, CanPerformOperations);
            UpdateCommand = new RelayCommand(UpdateInstrument, CanPerformOperations);
            DetailsCommand = new AsyncRelayCommand(DetailsInstrument, CanPerformOperations);
            DisableCommand = new RelayCommand(DisableInstrument);
            EnableCommand = new RelayCommand(EnableInstrument);
            SetPasswordCommand = new AsyncRelayCommand(UpdateDevicePassword, CanPerformOperations);
            LocalPasswordCommand = new AsyncRelayCommand(UpdateLocalPassword);

            RestoreCommand = new RelayCommand(Restore, CanPerformOperations);
            BackupCommand = new RelayCommand(Backup, CanPerformOperations);
            DeleteResultsCommand = new AsyncRelayCommand(DeleteResults, CanPerformOperations);
            DeleteSettingsCommand = new AsyncRelayCommand(WipeDevice, CanPerformOperations);

            Plans = new ObservableCollection<ExtendedDevicePlanModel>();
            Users = new ObservableCollection<ExtendedDeviceUserModel>();
            // A disabled instrument starts as Disabled and any other starts as NotAvailable, so
            // the guarded commands stay off until the status becomes Free.
            Status = IsDisabled ? DeviceState.Disabled : DeviceState.NotAvailable;

            // The manager changes the status from background work (a device it synced is Free).
            PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(Status))
                    this.InvokeOnUIThread(RecheckControls);
            };
        }

        #endregion

        #region Methods

        private async Task UpdateLocalPassword()
        {
            // Command states are re-evaluated once the dialog request has completed.
            await _mediator.Send(new ShowPasswordRequest(this));
            RecheckControls();
        }

        private async Task UpdateDevicePassword()
        {
            await _mediator.Send(new ShowChangePasswordRequest(this));
            RecheckControls();
        }

        private async Task SyncInstrument()
        {
            IsDownloading = true;
            await _manager.SyncDevice(this);
            IsDownloading = false;
        }

        private void CancelDownload() => IsDownloading = false;

        /// <summary>
        /// The second argument is passed as its default value.
        /// </summary>
        private void UpdateInstrument() => _manager.UpdateDevice(this, default);

        private async Task DetailsInstrument()
        {
            // The instrument is recorded in the shared selection before the navigation request is
            // sent.
            _device.Instrument = this;
            await _mediator.Send(new NavigateInstrumentDetailsRequest());
        }

        /// <summary>
        /// Only commands built with a can-execute predicate are notified; Disable, Enable and
        /// LocalPassword have none.
        /// </summary>
        private void RecheckControls()
        {
            DetailsCommand.NotifyCanExecuteChanged();
            UpdateCommand.NotifyCanExecuteChanged();
            CancelCommand.NotifyCanExecuteChanged();
            RestoreCommand.NotifyCanExecuteChanged();
            BackupCommand.NotifyCanExecuteChanged();
            DeleteResultsCommand.NotifyCanExecuteChanged();
            DeleteSettingsCommand.NotifyCanExecuteChanged();
            SyncCommand.NotifyCanExecuteChanged();
            SetPasswordCommand.NotifyCanExecuteChanged();
        }

        private void DisableInstrument()
        {
            _manager.DisableDevice(this);
            // Setting Status also reaches the PropertyChanged handler, which queues a second
            // recheck on the UI thread.
            Status = DeviceState.Disabled;
            RecheckControls();
        }

        private void EnableInstrument()
        {
            _manager.EnableDevice(this);
            // Enabling restores BackgroundStatus instead of a fixed state.
            Status = BackgroundStatus;
            RecheckControls();
        }

        /// <summary>
        /// For example, Free gives true, while Disabled or NotAvailable gives false.
        /// </summary>
        private bool CanPerformOperations() => Status == DeviceState.Free;

        private void Backup() => _manager.BackupDevice(this, default);

        private void Restore() => _manager.RestoreDevice(default, this);

        private async Task WipeDevice()
        {
            // HardwareId is inserted into the localized prompt; the wipe runs only when the dialog
            // answers Yes.
            if (await _mediator.Send(new ModalWindowsAlertRequest(string.Format(
                                Localize.GetValue("DeviceDetailsView_DeleteSettings"), HardwareId), Localize.GetValue("Navigation_Unsaved_Title"),
                            Localize.GetValue("Navigation_Unsaved_Confirm"), Localize.GetValue("Navigation_Unsaved_Cancel"))) == MessageBoxResult.Yes)
                await _manager.Wipe(this);
        }

        private async Task DeleteResults()
        {
            // Same confirmation flow as WipeDevice; any answer other than Yes leaves the results
            // in place.
            if (await _mediator.Send(new ModalWindowsAlertRequest(string.Format(
                                Localize.GetValue("DeviceDetailsView_DeleteResults"), HardwareId), Localize.GetValue("Navigation_Unsaved_Title"),
                            Localize.GetValue("Navigation_Unsaved_Confirm"), Localize.GetValue("Navigation_Unsaved_Cancel"))) == MessageBoxResult.Yes)
                await _manager.DeleteResults(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Determines if instrument meets all conditions to be synced (except connected)
        /// </summary>
        public bool CanSync
        {
            get => _canSync;
            set
            {
                if (_canSync == value)
                    return;
                _canSync = value;
                OnPropertyChanged();
                // The null-conditional call skips notification while SyncCommand is not yet
                // assigned; notification is marshalled to the UI thread.
                this.InvokeOnUIThread(() => SyncCommand?.NotifyCanExecuteChanged());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines if instrument meets all conditions to be synced (except connected)
        /// </summary>
        /// <returns><c>true</c> if instrument can be synced, <c>false</c> if it cannot be synced</returns>
        public bool CanBeSynced()
        {
            // For example, CanSync true with Status Free gives true, and CanSync true with Status
            // NotAvailable gives false. SyncCommand's own predicate checks only the status.
            return CanSync && Status == DeviceState.Free;
        }

        #endregion
    }
}
