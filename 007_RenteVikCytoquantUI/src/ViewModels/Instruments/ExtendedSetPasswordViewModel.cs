/*
 * Drives a password dialog. Confirm reads the password from the RadPasswordBox passed as the
 * command parameter, stores it in Password and sends a ConnectDeviceRequest. When the response has
 * no failures, it closes the hosting RadWindow with a true result. Cancel closes that window with
 * a false result. Both commands do nothing when the parameter is not a RadPasswordBox. Change
 * monitoring starts only after the commands are set up.
 */
using System.Threading.Tasks;
using FluentValidation;
using MediatR;
using Telerik.Windows.Controls;
using RenteVik.Cytoquant.Application.Handlers.Instruments;
using RenteVik.Cytoquant.Application.Models.Instruments;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments
{
    /// <summary>
    /// Represents a view model for setting a password.
    /// </summary>
    public class ExtendedSetPasswordViewModel : SetPasswordViewModel
    {
        private readonly IMediator _mediator;

        private DelegateCommand _confirmCommand;

        public DelegateCommand ConfirmCommand
        {
            get => _confirmCommand;
            set
            {
                if (Equals(_confirmCommand, value))
                {
                    return;
                }

                _confirmCommand = value;
                OnPropertyChanged();
            }
        }

        private DelegateCommand _cancelCommand;

        public DelegateCommand CancelCommand
        {
            get => _cancelCommand;
            set
            {
                if (Equals(_cancelCommand, value))
                {
                    return;
                }

                _cancelCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts true; SetPassword sets it to false before connecting.
        /// </summary>
        private bool _canConnectReader = true;

        public bool CanConnectReader
        {
            get => _canConnectReader;
            set
            {
                if (_canConnectReader == value)
                {
                    return;
                }

                _canConnectReader = value;
                OnPropertyChanged();
            }
        }

        private bool _readerStatus;

        public bool ReaderStatus
        {
            get => _readerStatus;
            set
            {
                if (_readerStatus == value)
                {
                    return;
                }

                _readerStatus = value;
                OnPropertyChanged();
            }
        }

        public ExtendedSetPasswordViewModel(IMediator mediator, IInstrumentViewModel model, IValidator<SetPasswordViewModel> validator) : base(model, validator)
        {
            _mediator = mediator;
            CancelCommand = new DelegateCommand(x => Cancel(x));
            ConfirmCommand = new DelegateCommand(async x => await SetPassword(x));
            StartMonitoringChanges();
        }

        private async Task SetPassword(object obj)
        {
            if (!(obj is RadPasswordBox passwordBox))
            {
                return;
            }

            CanConnectReader = false;
            // The password is read from the control passed as the parameter, not from a bound
            // property.
            Password = passwordBox.Password;
            var response = await _mediator.Send(new ConnectDeviceRequest(this));
            if (response.HasFailures == false)
            {
                // Walks up from the password box to the nearest RadWindow; when none is found, the
                // dialog stays open.
                var parent = ParentOfTypeExtensions.ParentOfType<RadWindow>(passwordBox);
                if (parent != null)
                {
                    parent.DialogResult = true;
                    parent.Close();
                }
            }

            // Reset to false whether or not the connection succeeded.
            ReaderStatus = false;
        }

        /// <summary>
        /// Uses no instance state, only the control passed in.
        /// </summary>
        private static void Cancel(object obj)
        {
            if (!(obj is RadPasswordBox passwordBox))
            {
                return;
            }

            var parent = ParentOfTypeExtensions.ParentOfType<RadWindow>(passwordBox);
            if (parent == null)
            {
                return;
            }

            parent.DialogResult = false;
            parent.Close();
        }
    }
}
