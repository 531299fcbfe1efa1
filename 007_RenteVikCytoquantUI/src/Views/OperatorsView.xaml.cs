/*
 * Shows operators in a Telerik grid, binds its selection to the view model, and keeps the grid
 * layout as bytes in GridViewState. Each grid load asks the view model to load the operators and,
 * on the first load only, restores the saved layout. Unload and SaveState both write the layout
 * back.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.Cytoquant.UI.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Core.Extensions;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for OperatorsView.xaml
/// </summary>
public partial class OperatorsView : UserControl, IOperatorsView, ITransientDependency, IStateSavable
{
    private bool _isGridViewRestored = false;
    public byte[] GridViewState { get; set; } = [];

    public OperatorsView(IAppState appState)
    {
        InitializeComponent();

        OperatorsGridView.Loaded += OperatorsGridView_Loaded;
        OperatorsGridView.Unloaded += OperatorsGridView_Unloaded;

        // The rows selected reach the view model (delete and export work on them).
        var viewModel = (OperatorsViewModel)DataContext;
        OperatorsGridView.BindSelection(viewModel.SelectedItems, viewModel.SelectionChangingCommand, viewModel.SelectionChangedCommand);

        appState.Track(this);
    }

    private void OperatorsGridView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Refits the column widths every time the grid's size changes.
        if (sender is RadGridView gridView)
        {
            gridView.AdjustColumnsWidth();
        }
    }

    private void OperatorsGridView_Loaded(object sender, RoutedEventArgs e)
    {
        // The list loads each time the screen opens.
        ((OperatorsViewModel)DataContext).OperatorsGridViewLoadedCommand.Execute(null);
        // The flag is per instance, so each new view restores GridViewState once, while the load
        // command above runs on every Loaded.
        if (!_isGridViewRestored)
        {
            OperatorsGridView.FromByteArray(GridViewState);
            _isGridViewRestored = true;
        }
    }

    private void OperatorsGridView_Unloaded(object sender, RoutedEventArgs e)
    {
        GridViewState = OperatorsGridView.ToByteArray();
    }

    public void SaveState()
    {
        // Serializes the same way as the Unloaded handler, for callers that save state while the
        // grid is still shown.
        GridViewState = OperatorsGridView.ToByteArray();
    }
}
