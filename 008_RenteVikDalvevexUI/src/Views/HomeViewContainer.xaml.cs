/*
 * Code-behind for the home screen's test report grid. The grid starts sorted by DateCreated,
 * newest first, and hides archived rows through one filter descriptor that is never removed; the
 * "Show archived" checkbox only changes that descriptor's Value. Handlers for column visibility
 * and scrolling are attached on the grid's Loaded event and detached on Unloaded. A saved layout
 * is reapplied at most once per instance. Selection, row activation and the button commands go to
 * the view model. A ReadersUpdatedMessage, or archiving while archived rows are hidden or rows are
 * grouped by samples, rebinds the grid while keeping the scroll position.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.Dalvevex.Application.Messages;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.Extensions.Logging;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>
/// Interaction logic for HomeViewContainer.xaml
/// </summary>
public partial class HomeViewContainer : UserControl, IHomeViewContainer, ISingletonDependency
{
    /// <summary>
    /// Shared by the checkbox, the archive button and ClearAllFiltersButton_Click. Its Value is
    /// true while archived rows are hidden and UnsetValue while they are shown.
    /// </summary>
    private readonly FilterDescriptor _hideArchivedRowsFilter;
    private readonly Microsoft.Extensions.Logging.ILogger<HomeViewContainer> _logger;
    /// <summary>
    /// Set only once a non-empty saved layout has been applied, so later Loaded events do not
    /// reapply it.
    /// </summary>
    private bool _isGridViewRestored;

    /// <summary>
    /// Requires DataContext to hold a HomeViewContainerViewModel; any other value throws on the
    /// cast.
    /// </summary>
    private HomeViewContainerViewModel ViewModel => (HomeViewContainerViewModel)DataContext;

    /// <summary>
    /// Filled by SaveGridViewState and read on Loaded; it stays empty until the first save.
    /// </summary>
    public byte[] GridViewState { get; private set; } = [];

    public HomeViewContainer(
        IAppState appState,
        IMessenger messenger,
        Microsoft.Extensions.Logging.ILogger<HomeViewContainer> logger)
    {
        _logger = logger;
        _hideArchivedRowsFilter = new FilterDescriptor
        {
            Member = "IsArchived",
            Operator = FilterOperator.IsNotEqualTo,
            Value = true,
            MemberType = typeof(bool)
        };
        InitializeComponent();
        // Runs right after the columns exist. GridViewState is still empty here, so the
        // DateCreated sort is always added.
        AddDefaultColumnSortDescriptor();

        appState.Track(this);

        TestReportsGridView.Loaded += TestReportsGridView_Loaded;
        TestReportsGridView.Unloaded += TestReportsGridView_Unloaded;
        TestReportsGridView.FilterDescriptors.Add(_hideArchivedRowsFilter);
        TestReportsGridView.AddCustomKeyboardCommands();
        // Running the handler on Loaded applies the checkbox's starting state to the filter.
        ShowArchivedCheckBox.Loaded += ShowArchivedCheckbox_CheckedUnchecked;

        messenger.Register<ReadersUpdatedMessage>(this, (recipient, message) => ReadersUpdatedHandler(recipient, message));
    }

    private void ReadersUpdatedHandler(object recipient, ReadersUpdatedMessage message)
    {
        // Uses the application dispatcher when there is one. Otherwise it falls back to the
        // calling thread's own dispatcher.
        var dispatcher = System.Windows.Application.Current is not null && System.Windows.Application.Current.Dispatcher is not null
        ? System.Windows.Application.Current.Dispatcher
        : System.Windows.Threading.Dispatcher.CurrentDispatcher;

        // Rebinds inline only on that dispatcher's thread when the thread is STA. Any other case
        // is queued with BeginInvoke.
        if (dispatcher.CheckAccess() && dispatcher.Thread.GetApartmentState() == ApartmentState.STA)
        {
            RebindGrid();
        }
        else
        {
            dispatcher.BeginInvoke(RebindGrid);
        }
    }

    private void AddDefaultColumnSortDescriptor()
    {
        if (GridViewState?.Length > 0)
        {
            return;
        }

        var columnSortDescriptor = new Telerik.Windows.Controls.GridView.ColumnSortDescriptor
        {
            Column = TestReportsGridView.Columns["DateCreated"],
            SortDirection = ListSortDirection.Descending
        };

        TestReportsGridView.SortDescriptors.Add(columnSortDescriptor);
    }

    public void SaveGridViewState()
    {
        // Serializes the grid's current layout so a later Loaded can reapply it.
        GridViewState = TestReportsGridView.ToByteArray();
    }

    private void TestReportsGridView_Loaded(object sender, RoutedEventArgs e)
    {
        if (!_isGridViewRestored)
        {
            // Nothing is restored while the state is empty, and the flag stays false.
            if (GridViewState?.Length > 0)
            {
                TestReportsGridView.FromByteArray(GridViewState);
                _isGridViewRestored = true;
            }
        }

        TestReportsGridView.AdjustColumnsWidth();
        // Clears any selection left over from before the view was unloaded.
        TestReportsGridView?.SelectedItems.Clear();
        // Subscribed here and removed in Unloaded, so repeated load and unload cycles keep a
        // single subscription.
        AddColumnsHandler();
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
            // The select column is skipped, so toggling it never triggers width adjustment.
            if (column is not GridViewSelectColumn)
            {
                if (addHandler)
                {
                    column.PropertyChanged += Column_PropertyChanged;
                }
                else
                {
                    column.PropertyChanged -= Column_PropertyChanged;
                }
            }
        }
    }

    private void RemoveColumnsHandler()
    {
        AddColumnsHandler(false);
    }

    private void TestReportsGridView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (sender is RadGridView radGridView)
        {
            radGridView.AdjustColumnsWidth();
        }
    }

    private void Column_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(GridViewColumn.IsVisible))
        {
            if (sender is GridViewColumn column)
            {
                TestReportsGridView.AdjustColumnsWidth();
                // When a column becomes visible, the first visible row is scrolled to together
                // with that column, which brings the column into view.
                if (column.IsVisible)
                {
                    var firstLoadedRowIndex = TestReportsGridView.GetIndexOfFirstVisibleRow();
                    TestReportsGridView.ScrollIndexIntoViewAsync(firstLoadedRowIndex, column, null, null);
                }
            }
        }
    }

    private void TestReportGridView_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        TestReportsGridView.AutoHideEmptyColumns();
    }

    private void ArchiveUnarchiveSelectedButton_Click(object sender, RoutedEventArgs e)
    {
        // A non-Button sender is logged and the click is ignored.
        if (sender is not Button button)
        {
            _logger.LogError("Something went wrong with binding, skipping executing archive operation. Sender details {@Sender}", sender);
            return;
        }

        if (!button.Command.CanExecute(button.CommandParameter))
        {
            return;
        }

        button.Command.Execute(button.CommandParameter);

        // Selection is cleared after the command has run on it.
        TestReportsGridView.UnselectAll();
        // Rebinds while archived rows are hidden (Value is true), so newly archived rows
        // disappear. It also rebinds while grouped by samples. With archived rows shown and no
        // grouping, no rebind happens.
        if (_hideArchivedRowsFilter.Value != OperatorValueFilterDescriptorBase.UnsetValue || ViewModel.IsGroupBySamplesChecked)
        {
            RebindGrid();
        }
    }

    private void RebindGrid()
    {
        //refresh the grid
        TestReportsGridView?.SaveScrollPosition();
        // Saving before the rebind and restoring after it keep the user's scroll position across
        // the refresh.
        TestReportsGridView?.Rebind();
        TestReportsGridView?.RestoreScrollPosition();
    }

    private void ShowArchivedCheckbox_CheckedUnchecked(object sender, RoutedEventArgs e)
    {
        // An unchecked or indeterminate (null) box means archived rows are hidden.
        bool hideArchived = !(((CheckBox)sender).IsChecked ?? false);
        TestReportsGridView.SaveScrollPosition();
        HideArchivedRows(hideArchived);
        TestReportsGridView.RestoreScrollPosition();
    }

    private void HideArchivedRows(bool hide)
    {
        // Stores true to hide archived rows, or UnsetValue to show them.
        _hideArchivedRowsFilter.Value = hide ? hide : OperatorValueFilterDescriptorBase.UnsetValue;
    }

    public void AddPendingTestReportsButton_Click(object sender, RoutedEventArgs e)
    {
        var button = sender as Button;
        if (button.Command.CanExecute(button.CommandParameter))
        {
            button.Command.Execute(button.CommandParameter);
        }
    }

    private void ClearAllFiltersButton_Click(object sender, RoutedEventArgs e)
    {
        // ClearFilters can remove the archive descriptor too, so it is added back when missing.
        TestReportsGridView.ClearFilters();
        // "Show archived" keeps its filter: the descriptor stays in the grid, only its Value changes.
        if (!TestReportsGridView.FilterDescriptors.Contains(_hideArchivedRowsFilter))
            TestReportsGridView.FilterDescriptors.Add(_hideArchivedRowsFilter);
    }

    private void TestReportsGridView_SelectionChanged(object? sender, SelectionChangeEventArgs e)
    {
        // The view model copies the grid's selection; the archive and export commands read it.
        ViewModel.SelectionChangedCommand.Execute(TestReportsGridView);
    }

    private void TestReportsGridView_RowActivated(object? sender, RowEventArgs e)
    {
        // A double-clicked row opens its report's details.
        if (e.Row.Item is TestReportViewModel testReport)
        {
            ViewModel.DetailsCommand.Execute(testReport);
        }
    }
}
