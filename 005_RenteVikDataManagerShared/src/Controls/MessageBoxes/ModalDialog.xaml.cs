/*
 * A user control that puts a message and two button captions into its view model when built, and
 * holds a result that callers set.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.ViewModels;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public partial class ModalDialog : UserControl, IDialog
{
    public ModalDialog(string message, string confirmText, string denyText)
    {
        // ViewModel is read from DataContext, so the assignments below need DataContext set by
        // this call; a null DataContext would make them throw.
        InitializeComponent();
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }
    public IModalDialogViewModel ViewModel => (IModalDialogViewModel)DataContext;
    public MessageBoxResult Result { get; set; }
}
