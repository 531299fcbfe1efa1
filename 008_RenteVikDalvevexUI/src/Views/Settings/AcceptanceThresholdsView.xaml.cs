/*
 * Code-behind for the acceptance thresholds list that passes the grid's selected item to a command
 * stored in the grid's Tag.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class AcceptanceThresholdsView : UserControl, IAcceptanceThresholdsView, ISingletonDependency
{
    public AcceptanceThresholdsView(IAppState appState)
    {
        InitializeComponent();
        appState.Track(this);
    }

    private void ThresholdsGridView_SelectionChanged(object? sender, SelectionChangeEventArgs e)
    {
        // Nothing runs unless Tag is an ICommand and that command accepts the selected item.
        if (sender is RadGridView { Tag: ICommand command } grid && command.CanExecute(grid.SelectedItem))
            command.Execute(grid.SelectedItem);
    }
}
