/*
 * Sets up the error dialog by copying the message and the two button texts into its view model.
 */
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public partial class ModalErrorDialog : IDialog
{
    /// <summary>
    /// InitializeComponent has to run first, because the view model is read from the DataContext
    /// that it sets up.
    /// </summary>
    public ModalErrorDialog(string message, string confirmText, string denyText)
    {
        InitializeComponent();
        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }

    public IModalErrorDialogViewModel ViewModel => (IModalErrorDialogViewModel)DataContext;

    /// <summary>
    /// Not assigned in this class, so it stays MessageBoxResult.None until set from outside.
    /// </summary>
    public MessageBoxResult Result { get; set; }
}
