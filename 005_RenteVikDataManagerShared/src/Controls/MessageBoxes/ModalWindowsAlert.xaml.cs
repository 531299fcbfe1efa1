/*
 * Initializes the alert dialog and stores the message and the two button texts in its view model.
 */
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public partial class ModalWindowsAlert : IDialog
{
    public ModalWindowsAlert(string message, string confirmText, string denyText)
    {
        // InitializeComponent runs before the ViewModel is touched, since the ViewModel comes from
        // the DataContext it sets.
        InitializeComponent();
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }

    public IModalWindowsAlertViewModel ViewModel => (IModalWindowsAlertViewModel)DataContext;

    /// <summary>
    /// This class never sets it; its value stays MessageBoxResult.None until other code assigns
    /// one.
    /// </summary>
    public MessageBoxResult Result { get; set; }
}
