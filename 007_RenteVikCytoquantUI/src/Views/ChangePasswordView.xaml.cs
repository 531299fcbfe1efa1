/*
 * Code-behind for a password-change control. The three password box handlers copy each box's
 * Password into the matching OldPassword, NewPassword or RepeatPassword property of the
 * DataContext, and KeyHandler maps Enter to ConfirmCommand and Escape to CancelCommand.
 * SetDataContext must run before any key is handled, because it both sets the DataContext that the
 * text handlers cast and stores the view model that KeyHandler reads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for ChangePasswordView.xaml
/// </summary>
public partial class ChangePasswordView : UserControl, IChangePasswordView, ITransientDependency
{
    private ExtendedChangePasswordViewModel? _viewModel;
    public ChangePasswordView()
    {
        InitializeComponent();
    }

    public void SetDataContext(ExtendedChangePasswordViewModel context)
    {
        base.DataContext = context;
        this._viewModel = context;
    }

    /// <summary>
    /// The DataContext must be an Application.Models.Instruments.ChangePasswordViewModel, or this
    /// cast throws.
    /// </summary>
    private void oldPasswordBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        ((Application.Models.Instruments.ChangePasswordViewModel)base.DataContext).OldPassword = oldPasswordBox.Password;
    }

    private void newPasswordBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        ((Application.Models.Instruments.ChangePasswordViewModel)base.DataContext).NewPassword = newPasswordBox.Password;
    }

    private void repeatPasswordBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        ((Application.Models.Instruments.ChangePasswordViewModel)base.DataContext).RepeatPassword = repeatPasswordBox.Password;
    }

    public void KeyHandler(object sender, KeyEventArgs e)
    {
        // Any other key does nothing, and the event is never marked handled.
        switch (e.Key)
        {
            // Enter
            case Key.Return:
                _viewModel.ConfirmCommand.Execute(this);
                break;

            // Escape
            case Key.Escape:
                _viewModel.CancelCommand.Execute(this);
                break;
        }
    }
}
