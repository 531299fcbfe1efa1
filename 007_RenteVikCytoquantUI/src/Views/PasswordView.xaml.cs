/*
 * Code-behind for a password-setting view: callers supply its SetPasswordViewModel through
 * SetDataContext, and the cancel button closes the enclosing Telerik window.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

public partial class PasswordView : UserControl, IPasswordView, ITransientDependency
{
    public PasswordView()
    {
        InitializeComponent();
    }

    public void SetDataContext(SetPasswordViewModel context)
    {
        DataContext = context;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        // This finds the RadWindow that hosts the view. If there is none, cancel does nothing.
        this.ParentOfType<RadWindow>()
            ?.Close();
    }
}
