/*
 * Code-behind for a confirmation dialog that writes its message and button captions into the view
 * model held in DataContext.
 */
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.ViewModels;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>
/// Interaction logic for ModalDialog.xaml
/// </summary>
public partial class ModalDialog : UserControl, IDialog
{
    public IModalDialogViewModel ViewModel => (IModalDialogViewModel)DataContext;
    public System.Windows.MessageBoxResult Result { get; set; }

    public ModalDialog(string message, string confirmText, string denyText)
    {
        InitializeComponent();

        // DataContext must already hold an IModalDialogViewModel once InitializeComponent returns;
        // otherwise this cast throws.
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }
}
