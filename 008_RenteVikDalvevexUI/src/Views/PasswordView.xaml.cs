/*
 * Password user control whose cancel button closes the Telerik RadWindow that hosts it.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views;

public partial class PasswordView : UserControl, IPasswordView, ITransientDependency
{
    public PasswordView()
    {
        InitializeComponent();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        // Searches up the visual tree for the enclosing RadWindow; outside one, the
        // null-conditional turns the click into a no-op.
        this.ParentOfType<RadWindow>()?.Close();
    }
}
