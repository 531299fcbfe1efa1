/*
 * Fills the update dialog's view model with the message and the confirm and deny texts it
 * receives.
 */
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public partial class ModalUpdateDialog : IDialog
{
    public ModalUpdateDialog(string message, string confirmText, string denyText)
    {
        // Running InitializeComponent first makes the DataContext available; without it the
        // ViewModel cast yields null.
        InitializeComponent();
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }

    public IModalUpdateDialogViewModel ViewModel => (IModalUpdateDialogViewModel)DataContext;

    /// <summary>
    /// Remains MessageBoxResult.None unless assigned elsewhere; nothing here writes it.
    /// </summary>
    public MessageBoxResult Result { get; set; }
}
