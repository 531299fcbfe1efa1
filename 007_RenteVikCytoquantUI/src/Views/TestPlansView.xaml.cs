/*
 * Shows test plans in a Telerik grid, binds its selection to the view model, and keeps the grid
 * layout as bytes in GridViewState. Each grid load runs the view model's load command and, on the
 * first load only, restores the saved layout. Unload and SaveState both write the layout back.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.Cytoquant.UI.ViewModels;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for TestPlansView.xaml
/// </summary>
public partial class TestPlansView : UserControl, ITestPlansView, ITransientDependency, IStateSavable
{
    private bool _isGridViewRestored = false;
    public byte[] GridViewState { get; set; } = [];

    public TestPlansView(IAppState appState)
    {
        InitializeComponent();
        TestPlansGridView.Loaded += TestPlansGridView_Loaded;
        TestPlansGridView.Unloaded += TestPlansGridView_Unloaded;

        // The rows selected reach the view model (duplicate, delete and export work on them).
        var viewModel = (TestPlansViewModel)DataContext;
        TestPlansGridView.BindSelection(viewModel.SelectedItems, viewModel.SelectionChangingCommand, viewModel.SelectionChangedCommand);

        appState.Track(this);      
    }

    private void TestPlansGridView_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        // Re-runs AutoHideEmptyColumns on each scroll change, as the rows in view change.
        TestPlansGridView.AutoHideEmptyColumns();
    }

    private void TestPlansGridView_Loaded(object sender, RoutedEventArgs e)
    {
        // The list loads each time the screen opens.
        ((TestPlansViewModel)DataContext).TestPlansGridViewLoadedCommand.Execute(null);
        // The flag is per instance, so each new view restores GridViewState once, while the load
        // command above runs on every Loaded.
        if (!_isGridViewRestored)
        {
            TestPlansGridView.FromByteArray(GridViewState);
            _isGridViewRestored = true;
        }
    }

    private void TestPlansGridView_Unloaded(object sender, RoutedEventArgs e)
    {
        GridViewState = TestPlansGridView.ToByteArray();
    }

    public void SaveState()
    {
        // Serializes the same way as the Unloaded handler, so state can be saved while the grid is
        // still shown.
        GridViewState = TestPlansGridView.ToByteArray();
    }
}
