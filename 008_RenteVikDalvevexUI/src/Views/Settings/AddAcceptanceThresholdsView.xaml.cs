using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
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

    private void Selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The selectors carry their view model's SelectionChanged command in their Tag; it runs
        // after the new selection is bound.
        if (sender is FrameworkElement { Tag: ICommand command } && command.CanExecute(null))
            command.Execute(null);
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
