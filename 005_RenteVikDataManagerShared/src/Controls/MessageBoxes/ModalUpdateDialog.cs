/*
 * A user control that takes a message and confirm and deny captions in its constructor and writes
 * them onto the IModalUpdateDialogViewModel held in its DataContext; Result carries a
 * MessageBoxResult set from outside.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.ViewModels;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

/// <summary>
/// Interaction logic for ModalUpdateDialog.xaml
/// </summary>
public partial class ModalUpdateDialog : UserControl, IDialog
{
    /// <summary>
    /// DataContext is cast on every read; a DataContext of another type throws
    /// InvalidCastException.
    /// </summary>
    public IModalUpdateDialogViewModel ViewModel => (IModalUpdateDialogViewModel) DataContext;
    public MessageBoxResult Result { get; set; }

    public ModalUpdateDialog([NotNull] string message, [NotNull] string confirmText, [NotNull] string denyText)
    {
        // Runs first because the assignments below reach the view model through DataContext.
        InitializeComponent();


        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }
}
