/*
 * Drives the instrument change-password dialog. Both commands receive the view, which gives them
 * its password boxes and its parent RadWindow. Confirm copies the three passwords into the
 * inherited properties and sends a ChangePasswordRequest through the mediator. On failures the
 * dialog stays open; if the result data is true the window closes with DialogResult true;
 * otherwise a localized alert is shown. Cancel closes the window with DialogResult false.
 */
using MediatR;
using Telerik.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.Instruments;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.UI.Views;
using System.Threading.Tasks;
using System.Windows;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Cytoquant.UI.ViewModels.Instruments
{
    public class ExtendedChangePasswordViewModel : ChangePasswordViewModel
    {
        private readonly IMediator _mediator;
        private AsyncRelayCommand<ChangePasswordView>     _confirmCommand;
        private RelayCommand<ChangePasswordView>          _cancelCommand;

        public AsyncRelayCommand<ChangePasswordView> ConfirmCommand
        {
            get => _confirmCommand;

            set
            {
                if (Equals(ConfirmCommand, value)) return;
                _confirmCommand = value;
                OnPropertyChanged();
            }
        }

        public RelayCommand<ChangePasswordView> CancelCommand
        {
            get => _cancelCommand;

            set
            {
                if (Equals(CancelCommand, value)) return;
                _cancelCommand = value;
                OnPropertyChanged();
            }
        }

        public ExtendedChangePasswordViewModel(IMediator mediator, IInstrumentViewModel model, IValidator<ChangePasswordViewModel> validator) :base(model, validator)
        {
            _mediator = mediator;

            CancelCommand = new RelayCommand<ChangePasswordView>(
                x =>
                {
                    Cancel(x);
                });

            ConfirmCommand = new AsyncRelayCommand<ChangePasswordView>(async x => 
            {                
                await Confirm(x);
            });

            StartMonitoringChanges();
        }

        private static void Cancel(ChangePasswordView view)
        {
            // ParentOfType searches the view's ancestors for the hosting RadWindow. If there is
            // none, window is null and the null-conditional lines do nothing.
            var window = view.ParentOfType<RadWindow>();
            window?.DialogResult = false;
            window?.Close();
        }

        private async Task Confirm(ChangePasswordView view)
        {
            // WPF PasswordBox.Password cannot be data-bound, so the values are read from the
            // controls right before this view model is sent with the request.
            OldPassword = view.oldPasswordBox.Password;
            NewPassword = view.newPasswordBox.Password;
            RepeatPassword = view.repeatPasswordBox.Password;

            var result = await _mediator.Send(new ChangePasswordRequest(this));

            // Failures are checked before Data is read; the dialog stays open so the user can
            // correct the input.
            if (result.HasFailures)
            {
                ClearErrorsOnNextInput();
                return;
            }

            // Data false means the request had no failures but the password was not changed, so
            // the alert is shown and the dialog stays open.
            if (result.Data)
            {
                var window = view.ParentOfType<RadWindow>();
                window?.DialogResult = true;
                window?.Close();
            }
            else
            {
                await _mediator.Send(new ModalWindowsAlertRequest(Localize.GetValue("Device_Password_Error_Text"), Localize.GetValue("Device_Password_Error_Title"), null, Localize.GetValue("Local_Password_LaterOk")));
            }
        }
    }
}
