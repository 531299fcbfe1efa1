using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class AddAcceptanceThresholdsView : UserControl, IAddAcceptanceThresholdsView, ITransientDependency
{
    public AddAcceptanceThresholdsView()
    {
        InitializeComponent();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        // Closes the hosting RadWindow with DialogResult false, so the caller sees the dialog as
        // cancelled.
        var parentWindow = this.ParentOfType<RadWindow>();
        parentWindow.DialogResult = false;
        parentWindow?.Close();
    }
}
