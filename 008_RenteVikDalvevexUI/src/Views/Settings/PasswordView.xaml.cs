using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class PasswordView : UserControl, IPasswordView, ITransientDependency
{
    public PasswordView() => InitializeComponent();

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        // Closes the hosting RadWindow without setting DialogResult. Outside a RadWindow nothing
        // happens.
        this.ParentOfType<RadWindow>()?.Close();
    }
}
