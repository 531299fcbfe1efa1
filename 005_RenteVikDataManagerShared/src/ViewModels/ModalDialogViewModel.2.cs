/*
 * Backs the modal dialogs. It holds the message and the confirm and deny texts. Each button is
 * visible only when its text is non-empty. Both commands write a result into the dialog control
 * passed as the parameter and then close that control's RadWindow, so the dialog handler can read
 * Result after ShowDialog returns.
 */
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.ViewModels;

public class ModalDialogViewModel : ViewModelBase, IModalDialogViewModel, ITransientDependency
{
    private string message;
    public string Message
    {
        get { return message; }
        set
        {
            if (message == value) return;
            message = value;
            RaisePropertyChanged(nameof(Message));
        }
    }

    private string confirmText;
    public string ConfirmText
    {
        get { return confirmText; }
        set
        {
            if (confirmText == value) return;
            confirmText = value;
            // Visibility is derived from this text, so it is announced as changed alongside it.
            RaisePropertyChanged(nameof(IsConfirmButtonVisible));
            RaisePropertyChanged(nameof(ConfirmText));
        }
    }

    private string denyText;
    public string DenyText
    {
        get { return denyText; }
        set
        {
            if (denyText == value) return;
            denyText = value;
            RaisePropertyChanged(nameof(IsDenyButtonVisible));
            RaisePropertyChanged(nameof(DenyText));
        }
    }

    public bool IsConfirmButtonVisible => !string.IsNullOrEmpty(ConfirmText);
    public bool IsDenyButtonVisible => !string.IsNullOrEmpty(DenyText);

    public ModalDialogViewModel()
    {

        ConfirmCommand = new DelegateCommand(Confirm);
        DenyCommand = new DelegateCommand(Deny);
    }

    public DelegateCommand ConfirmCommand { get; }
    private void Confirm(object parameter)
    {
        SetWindowResult(parameter, MessageBoxResult.Yes);
    }

    public DelegateCommand DenyCommand { get; }
    private void Deny(object parameter)
    {
        // Without deny text only one answer is offered, so denying, for example by Escape or
        // close, still counts as Yes.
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
    /// Nothing is set and the window stays open unless the parameter is both an IDialog and a
    /// UserControl.
    /// </summary>
    private static void SetWindowResult(object parameter, MessageBoxResult result)
    {
        if (parameter is not IDialog)
            return;

        if (parameter is not UserControl userControl)
            return;

        ((IDialog)userControl).Result = result;

        (userControl as DependencyObject)?.GetVisualParent<RadWindow>().Close();
    }
}
