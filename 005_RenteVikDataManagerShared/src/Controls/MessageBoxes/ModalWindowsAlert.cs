/*
 * A user control that takes a message and confirm and deny captions in its constructor and writes
 * them onto the IModalWindowsAlertViewModel held in its DataContext; Result carries a
 * MessageBoxResult set from outside.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.ViewModels;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

/// <summary>
/// Interaction logic for ModalWindowsAlert.xaml
/// </summary>
public partial class ModalWindowsAlert : UserControl, IDialog
{
    /// <summary>
    /// DataContext is cast on every read; a DataContext of another type throws
    /// InvalidCastException.
    /// </summary>
    public IModalWindowsAlertViewModel ViewModel => (IModalWindowsAlertViewModel) DataContext;
    public MessageBoxResult Result { get; set; }

    public ModalWindowsAlert([NotNull] string message, [NotNull] string confirmText, [NotNull] string denyText)
    {
        // Must precede the view model assignments, which read DataContext.
        InitializeComponent();


        ViewModel.Message = message;
        ViewModel.ConfirmText = confirmText;
        ViewModel.DenyText = denyText;
    }
}
