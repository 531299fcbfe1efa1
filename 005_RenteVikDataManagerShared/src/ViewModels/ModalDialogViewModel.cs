/*
 * Drives the shared confirm/deny modal dialog. It holds the message and button texts and derives
 * each button's visibility from whether its text is empty. On a command it writes a
 * MessageBoxResult into the dialog view passed as parameter, then closes the RadWindow around it.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.ViewModels
{
    public class ModalDialogViewModel : ViewModelBase, IModalDialogViewModel, ITransientDependency
    {
        string message;
        public string Message
        {
            get => message;
            set
            {
                if (string.Equals(message, value, StringComparison.Ordinal))
                {
                    return;
                }
                message = value;
                this.RaisePropertyChanged(nameof(Message));
            }
        }

        string confirmText;
        public string ConfirmText
        {
            get => confirmText;
            set
            {
                if (string.Equals(confirmText, value, StringComparison.Ordinal))
                {
                    return;
                }
                confirmText = value;
                // IsConfirmButtonVisible is computed from ConfirmText, so it is announced too;
                // DenyText does the same for IsDenyButtonVisible.
                this.RaisePropertyChanged(nameof(IsConfirmButtonVisible));
                this.RaisePropertyChanged(nameof(ConfirmText));
            }
        }

        string denyText;
        public string DenyText
        {
            get => denyText;
            set
            {
                if (string.Equals(denyText, value, StringComparison.Ordinal))
                {
                    return;
                }
                denyText = value;
                this.RaisePropertyChanged(nameof(IsDenyButtonVisible));
                this.RaisePropertyChanged(nameof(DenyText));
            }
        }

        /// <summary>
        /// Null and empty both hide a button; a single space still shows it.
        /// </summary>
        public bool IsConfirmButtonVisible => !string.IsNullOrEmpty(ConfirmText);

        public bool IsDenyButtonVisible => !string.IsNullOrEmpty(DenyText);

        public ModalDialogViewModel()
        {
            ConfirmCommand = new DelegateCommand(Confirm);
            DenyCommand = new DelegateCommand(Deny);
        }

        public DelegateCommand ConfirmCommand { get; }
        /// <summary>
        /// Confirm always yields Yes, whatever the texts.
        /// </summary>
        static void Confirm(object? parameter)
        {
            SetWindowResult(parameter, MessageBoxResult.Yes);
        }

        public DelegateCommand DenyCommand { get; }
        /// <summary>
        /// With no deny text the dialog has only one answer, so Deny also yields Yes: DenyText null
        /// gives Yes, DenyText "Cancel" gives No.
        /// </summary>
        void Deny(object? parameter)
        {
            if (IsDenyButtonVisible)
            {
                SetWindowResult(parameter, MessageBoxResult.No);
            }
            else
            {
                SetWindowResult(parameter, MessageBoxResult.Yes);
            }
        }

        /// <summary>
        /// The parameter must be both an IDialog and a UserControl; anything else, including null,
        /// returns without setting a result or closing. Result is set before Close, so code waiting
        /// on ShowDialog finds it already set.
        /// </summary>
        static void SetWindowResult(object? parameter, MessageBoxResult result)
        {
            if (parameter is not IDialog)
            {
                return;
            }

            if (parameter is not UserControl view)
            {
                return;
            }

            ((IDialog)view).Result = result;

            (view as DependencyObject)?.GetVisualParent<RadWindow>()?.Close();
        }
    }
}
