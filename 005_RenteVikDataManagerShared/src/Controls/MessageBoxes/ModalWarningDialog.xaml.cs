/*
 * Builds the warning dialog and passes its message and the confirm and deny labels to the view
 * model.
 */
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public partial class ModalWarningDialog : IDialog
{
    public ModalWarningDialog(string message, string confirmText, string denyText)
    {
        // The assignments below depend on the DataContext that InitializeComponent creates, so it
        // must come first.
        InitializeComponent();
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }

    /// <summary>
    /// A DataContext of another type makes this cast throw.
    /// </summary>
    public IModalWarningDialogViewModel ViewModel => (IModalWarningDialogViewModel)DataContext;

    public MessageBoxResult Result { get; set; }
}
