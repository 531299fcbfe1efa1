/*
 * Code-behind for a dialog view that, on cancel, finds its hosting RadWindow, marks the dialog as
 * cancelled with a false result, and closes it.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Charts;

public partial class AddNewGraphView : UserControl, IAddNewGraphView, ITransientDependency 
{
    public AddNewGraphView() => InitializeComponent();

    /// <summary>
    /// Setting DialogResult to false before Close lets whoever opened the window tell a cancel
    /// apart from a confirm. Without a hosting RadWindow nothing happens.
    /// </summary>
    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        var customWindow = this.ParentOfType<RadWindow>();
        if (customWindow != null)
            customWindow.DialogResult = false;
        customWindow?.Close();
    }
}
