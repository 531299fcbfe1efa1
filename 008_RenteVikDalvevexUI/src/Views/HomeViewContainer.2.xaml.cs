/*
 * Code-behind for the test-report grid view. It keeps archived rows hidden through one shared
 * filter descriptor, which the show-archived checkbox switches on or off. It saves the grid layout
 * as bytes and restores it once on the first load. It sets a default newest-first sort and re-fits
 * column widths on load, resize and column visibility changes. Handlers for each column and for
 * scrolling are added on Loaded and removed on Unloaded, so repeated loads do not stack them.
 * Button handlers check the bound command's CanExecute, then run it. The export handlers first ask
 * the dialog service for a destination, and a cancelled dialog stops the export.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>
/// Interaction logic for HomeViewContainer.xaml
/// </summary>
public partial class HomeViewContainer : IHomeViewContainer
{
    /// <summary>
    /// One filter instance stays attached to the grid for its whole life. Changing its Value is how
    /// archived rows are shown or hidden.
    /// </summary>
    private readonly FilterDescriptor _hideArchivedRowsFilter;
    private readonly IDialogService _dialogService;
    private readonly ILogger<HomeViewContainer> _logger;
    /// <summary>
    /// Stops a saved layout from being reapplied on later Loaded events, for example when the view
    /// is navigated away from and back.
    /// </summary>
    private bool _isGridViewRestored;
    private HomeViewContainerViewModel ViewModel => (HomeViewContainerViewModel) DataContext;
    /// <summary>
    /// Empty until SaveGridViewState runs. An empty array means no saved layout exists.
    /// </summary>
    public byte[] GridViewState { get; private set; } = Array.Empty<byte>();

    public HomeViewContainer(IAppState appState,
        IDialogService dialogService,
        IMessenger messenger,
        ILogger<HomeViewContainer> logger)
    {
        _dialogService = dialogService;
        _logger = logger;
        // Keeps only rows whose IsArchived is not true.
        _hideArchivedRowsFilter = new FilterDescriptor
        {
            Member = "IsArchived",
            Operator = FilterOperator.IsNotEqualTo,
            Value = true,
            MemberType = typeof(bool)
        };

        InitializeComponent();
        AddDefaultColumnSortDescriptor();

        // Tracked as soon as it is built, so the app state can persist this view's GridViewState.
        appState.Track<HomeViewContainer>(this);
        TestReportsGridView.Loaded += TestReportsGridView_Loaded;
        TestReportsGridView.Unloaded += TestReportsGridView_Unloaded;
        TestReportsGridView.FilterDescriptors.Add(_hideArchivedRowsFilter);
        TestReportsGridView.AddCustomKeyboardCommands();
        // Runs when the checkbox loads, so the filter matches the checkbox's starting state.
        ShowArchivedCheckBox.Loaded += ShowArchivedCheckbox_CheckedUnchecked;
        // Any reader update rebinds the grid and keeps the scroll position.
        messenger.Register<ReaderUpdatedMessage>(this, ReadersUpdatedHandler);
    }

    private void ReadersUpdatedHandler(object recipient, ReaderUpdatedMessage message)
    {
        RebindGrid();
    }

    private void AddDefaultColumnSortDescriptor()
    {
        // A saved layout carries its own sort, so the default sort is only added when none exists.
        if (GridViewState?.Length > 0) return;
        var isArchivedSortDescriptor = new ColumnSortDescriptor
        {
            Column = TestReportsGridView.Columns["DateCreated"],
            SortDirection = ListSortDirection.Descending
        };
        TestReportsGridView.SortDescriptors.Add(isArchivedSortDescriptor);
    }

    public void SaveGridViewState()
    {
        GridViewState = TestReportsGridView.ToByteArray();
    }

    private void TestReportsGridView_Loaded(object sender, RoutedEventArgs e)
    {
        // The saved layout is applied only on the first load that has state, and never again for
        // this instance.
        if (!_isGridViewRestored)
        {
            if (GridViewState?.Length > 0)
            {
                TestReportsGridView.FromByteArray(GridViewState);
                _isGridViewRestored = true;
            }
        }

        TestReportsGridView.AdjustColumnsWidth();
        TestReportsGridView?.SelectedItems.Clear();
        AddColumnsHandler();
        // The ScrollChanged subscription here is removed in Unloaded, which keeps it to one per
        // load.
        TestReportsGridView.GetScrollViewer().ScrollChanged += TestReportGridView_ScrollChanged;
    }

    private void TestReportsGridView_Unloaded(object sender, RoutedEventArgs e)
    {
        RemoveColumnsHandler();
        TestReportsGridView.GetScrollViewer().ScrollChanged -= TestReportGridView_ScrollChanged;
    }

    private void AddColumnsHandler(bool addHandler = true)
    {
        foreach (var column in TestReportsGridView.Columns)
        {
            // The selection column is left out, so showing or hiding it does not trigger width
            // adjustment.
            if (column is GridViewSelectColumn) continue;
            if (addHandler) column.PropertyChanged += Column_PropertyChanged;
            else column.PropertyChanged -= Column_PropertyChanged;
        }
    }

    private void RemoveColumnsHandler()
    {
        AddColumnsHandler(false);
    }

    private void TestReportsGridView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (sender is RadGridView radGridView) radGridView.AdjustColumnsWidth();
    }

    private void Column_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(GridViewColumn.IsVisible))
        {
            if (sender is GridViewColumn column)
            {
                TestReportsGridView.AdjustColumnsWidth();
                if (column.IsVisible)
                {
                    // Scrolls the newly visible column into view at the current top row, so the
                    // vertical position does not jump.
                    var lastPreviewRowIndex = TestReportsGridView.GetIndexOfFirstVisibleRow();
                    TestReportsGridView.ScrollIndexIntoViewAsync(lastPreviewRowIndex, column, null, null);
                }
            }
        }
    }

    private void TestReportGridView_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        // Empty columns are re-evaluated on each scroll, because the rows in view change.
        TestReportsGridView.AutoHideEmptyColumns();
    }

    private void ArchiveUnarchiveSelectedButton_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button button)
        {
            _logger.LogError("Something went wrong with binding, skipping executing archive operation. Sender details {@Sender}", sender);
            return;
        }

        if (!button.Command.CanExecute(button.CommandParameter)) return;
        button.Command.Execute(button.CommandParameter);
        // Rebinding is needed only while the archive filter is active, so that rows archived just
        // now disappear. When archived rows are shown, the grid is left as is.
        if (_hideArchivedRowsFilter.Value != FilterDescriptor.UnsetValue) RebindGrid();
        TestReportsGridView.UnselectAll();
    }

    private void RebindGrid()
    {
        // Rebinding resets the scroll, so the position is saved before the rebind and restored
        // after it.
        TestReportsGridView.SaveScrollPosition();
        TestReportsGridView.Rebind();
        TestReportsGridView.RestoreScrollPosition();
    }

    private void ShowArchivedCheckbox_CheckedUnchecked(object sender, RoutedEventArgs e)
    {
        var checkBox = (CheckBox) sender;
        // A null or indeterminate IsChecked counts as unchecked, which hides archived rows.
        var showArchivedCheckBoxChecked = checkBox.IsChecked == true;
        TestReportsGridView.SaveScrollPosition();
        HideArchivedRows(!showArchivedCheckBoxChecked);
        TestReportsGridView.RestoreScrollPosition();
    }

    private void HideArchivedRows(bool hide)
    {
        // UnsetValue makes the descriptor match every row, so archived rows show again without
        // removing the filter.
        _hideArchivedRowsFilter.Value = hide ? true : FilterDescriptor.UnsetValue;
    }

    public void AddPendingTestReportsButton_Click(object sender, RoutedEventArgs e)
    {
        var button = sender as Button;
        if (button.Command.CanExecute(button.CommandParameter)) button.Command.Execute(button.CommandParameter);
    }

    private void ExportToPDFButton_Click(object sender, RoutedEventArgs e)
    {
        var command = ViewModel.ExportToPDFCommand;

        if (!command.CanExecute(null)) return;

        var exportPath = ViewModel.ExportPath;

        // More than one selected report exports into a chosen folder.
        if (ViewModel.SelectedItems.Count > 1)
        {
            var openFileExplorer = _dialogService.TryOpenFolderDialog(ref exportPath);
            if (!openFileExplorer) return;

            ViewModel.ExportPath = exportPath;
            command.Execute(null);
            return;
        }

        // Exactly one selected report exports to a file path, with a suggested name built from
        // that report.
        if (ViewModel.SelectedItems.Count == 1)
        {
            var fileName = ViewModel.SelectedItems.First().GeneratePdfFileName();
            var openDialog = _dialogService.TrySaveFileDialog(fileName, "pdf", ref exportPath);
            if (!openDialog) return;

            ViewModel.ExportPath = exportPath;
            command.Execute(null);
        }
    }

    private void ExportToCSVButton_Click(object sender, RoutedEventArgs e)
    {
        var command = ViewModel.ExportToCSVCommand;

        // No export runs when nothing is selected.
        if (!command.CanExecute(null) ||
            ViewModel.SelectedItems.Count < 1) return;

        var exportPath = ViewModel.ExportPath;
        // CSV exports always use one generated name, whatever the number of selected reports.
        var fileName = Domain.EntityExtensions.GenerateCsvFileName("AVPro", "Export");
        var openDialog = _dialogService.TrySaveFileDialog(fileName, "csv", ref exportPath);
        if (!openDialog) return;

        ViewModel.ExportPath = exportPath;
        command.Execute(null);
    }

    private void ClearAllFiltersButton_Click(object sender, RoutedEventArgs e)
    {
        TestReportsGridView.ClearFilters();
    }
}
