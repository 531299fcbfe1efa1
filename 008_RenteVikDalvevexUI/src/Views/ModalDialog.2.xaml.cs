/*
 * Code-behind for a modal dialog. It copies the message and the confirm and deny button texts into
 * its data-context view model when constructed, and holds a MessageBoxResult set by whoever closes
 * it.
 */
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views
{
    public partial class ModalDialog : UserControl, IDialog
    {
        public IModalDialogViewModel ViewModel => (IModalDialogViewModel)DataContext;
        public MessageBoxResult Result { get; set; }

        public ModalDialog(string message, string confirmText, string denyText)
        {
            InitializeComponent();
            // These assignments run after InitializeComponent, so the data context must already be
            // an IModalDialogViewModel by then, or the cast or the null access throws.
            ViewModel.Message = message;
            ViewModel.ConfirmText = confirmText;
            ViewModel.DenyText = denyText;
        }
    }
}
