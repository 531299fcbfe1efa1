/*
 * Code-behind for a dialog view whose cancel button sets a false DialogResult on the hosting
 * RadWindow and then closes that window.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class EditAcceptanceThresholdsView : UserControl, IEditAcceptanceThresholdsView, ITransientDependency
{
    public EditAcceptanceThresholdsView() => InitializeComponent();

    /// <summary>
    /// The false result is set before closing so the caller reads a cancel. If the view is not
    /// inside a RadWindow, the click does nothing.
    /// </summary>
    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        var radWindow = this.ParentOfType<RadWindow>();
        if (radWindow != null)
            radWindow.DialogResult = false;
        radWindow?.Close();
    }
}
