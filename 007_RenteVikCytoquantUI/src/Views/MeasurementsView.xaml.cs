/*
 * Shows measurements in a Telerik grid, keeps one filter descriptor on IsArchived that the Show
 * archived checkbox switches on and off, and persists the grid layout as bytes. The constructor
 * adds a default newest-first sort, installs the filter, wires the checkbox and grid events, and
 * binds grid selection to the view model. The layout is restored from GridViewState the first time
 * the grid loads and written back on unload or on SaveState.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for MeasurementsView.xaml
/// </summary>
public partial class MeasurementsView : UserControl, IMeasurementsView, ISingletonDependency, IStateSavable
{
    /// <summary>
    /// Mirrors the last value passed to HideArchivedRows, so it is true while archived rows are
    /// filtered out.
    /// </summary>
    public bool IsHidingArchivedRows { get; set; } = false;

    /// <summary>
    /// One instance is added at construction and kept for the view's lifetime, and only its Value
    /// changes: with Value true the rule is IsArchived != true, and with UnsetValue the descriptor
    /// filters nothing.
    /// </summary>
    private readonly FilterDescriptor _hideArchivedRowsFilter = new FilterDescriptor
    {
        Member = "IsArchived",
        Operator = FilterOperator.IsNotEqualTo,
        Value = OperatorValueFilterDescriptorBase.UnsetValue,
        MemberType = typeof(bool),
    };
    private const bool _hideArchivedRowsValue = true;

    /// <summary>
    /// Guards the layout restore so that it runs on the first Loaded only, since Loaded can fire
    /// again each time the view is shown.
    /// </summary>
    private bool _isGridViewRestored = false;
    /// <summary>
    /// Serialized grid layout, where an empty array means nothing has been saved yet.
    /// </summary>
    public byte[] GridViewState { get; set; } = [];

    public MeasurementsView(IAppState appState)
    {
        InitializeComponent();

        // Called while GridViewState is still the empty initial array, so the DateCreated sort is
        // added here, and any saved layout is applied later on Loaded.
        AddDefaultColumnSortDescriptor();

        appState.Track(this);
        MeasurementsGridView.FilterDescriptors.Add(_hideArchivedRowsFilter);
        MeasurementsGridView.AddCustomKeyboardCommands();

        // Checked and Unchecked fire only on a change, so handling Loaded applies the checkbox's
        // starting state to the filter.
        ShowArchivedCheckBox.Loaded += ShowArchivedCheckbox_CheckedUnchecked;
        ShowArchivedCheckBox.Checked += ShowArchivedCheckbox_CheckedUnchecked;
        ShowArchivedCheckBox.Unchecked += ShowArchivedCheckbox_CheckedUnchecked;
        MeasurementsGridView.Loaded += MeasurementsGridView_Loaded;
        MeasurementsGridView.Unloaded += MeasurementsGridView_Unloaded;

        // The rows selected reach the view model (archive, unarchive and export work on them).
        var viewModel = (MeasurementsViewModel)DataContext;
        // The cast above throws unless InitializeComponent has set DataContext to a
        // MeasurementsViewModel.
        MeasurementsGridView.BindSelection(viewModel.SelectedItems, viewModel.SelectionChangingCommand, viewModel.SelectionChangedCommand);
    }

    private void AddDefaultColumnSortDescriptor()
    {
        // A null state gives null > 0, which is false, so both null and empty fall through and add
        // the default sort.
        if (GridViewState?.Length > 0)
        {
            return;
        }

        var sortByDateCreated = new Telerik.Windows.Controls.GridView.ColumnSortDescriptor
        {
            Column = MeasurementsGridView.Columns["DateCreated"],
            SortDirection = System.ComponentModel.ListSortDirection.Descending
        };
        MeasurementsGridView.SortDescriptors.Add(sortByDateCreated);
    }

    public void SaveGridViewState()
    {
        GridViewState = GridViewExtensions.ToByteArray(MeasurementsGridView);
    }

    private void MeasurementsGridView_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        // Re-runs AutoHideEmptyColumns on each scroll change, as the rows in view change.
        MeasurementsGridView.AutoHideEmptyColumns();
    }

    private void ArchiveUnarchiveSelectedButton_Click(object sender, RoutedEventArgs e)
    {
        if (sender is Button archiveUnarchiveSelectedButton)
        {
            // The CanExecute check stops the click from running the command while it is disabled
            // for the current parameter.
            if (archiveUnarchiveSelectedButton.Command.CanExecute(archiveUnarchiveSelectedButton.CommandParameter))
            {
                archiveUnarchiveSelectedButton.Command.Execute(archiveUnarchiveSelectedButton.CommandParameter);

                // Rebind Measurements grid to "soft" refresh shown measurements after update
                if (_hideArchivedRowsFilter.Value != OperatorValueFilterDescriptorBase.UnsetValue)
                {
                    // Rebinds only while archived rows are hidden, so a row that was just archived
                    // drops out, and saving and restoring the scroll position keeps the list from
                    // jumping.
                    MeasurementsGridView.SaveScrollPosition();
                    MeasurementsGridView.Rebind();
                    MeasurementsGridView.RestoreScrollPosition();
                }

                // Selection is cleared after every executed command, whether or not the grid was
                // rebound.
                MeasurementsGridView.SelectedItems.Clear();
            }
        }
    }

    private void ShowArchivedCheckbox_CheckedUnchecked(object sender, RoutedEventArgs e)
    {
        // IsChecked is a bool?, so an indeterminate (null) box counts as unchecked and archived
        // rows are hidden.
        var isShowArchivedChecked = ((CheckBox)sender).IsChecked == true;

        // The filter change is bracketed by saving and restoring the scroll position, so the list
        // keeps its place.
        MeasurementsGridView.SaveScrollPosition();
        HideArchivedRows(hide: !isShowArchivedChecked);
        MeasurementsGridView.RestoreScrollPosition();
    }

    private void HideArchivedRows(bool hide)
    {
        // For example, hide true sets Value to true, which gives IsArchived != true, while hide
        // false sets UnsetValue and lifts the filter.
        _hideArchivedRowsFilter.Value = hide == true ? _hideArchivedRowsValue : OperatorValueFilterDescriptorBase.UnsetValue;
        IsHidingArchivedRows = hide;
    }

    public void AddPendingMeasurementsButton_Click(object sender, RoutedEventArgs e)
    {
        if (sender is Button addPendingMeasurementsButton)
        {
            if (addPendingMeasurementsButton.Command.CanExecute(addPendingMeasurementsButton.CommandParameter))
            {
                // Uses the same CanExecute guard as archiving, but with no rebind and no selection
                // clearing.
                addPendingMeasurementsButton.Command.Execute(addPendingMeasurementsButton.CommandParameter);
            }
        }
    }

    private void ClearAllFiltersButton_Click(object sender, RoutedEventArgs e)
    {
        // ClearFilters can remove the archived descriptor too, and putting back the same instance
        // restores its current Value, so the checkbox setting still holds.
        MeasurementsGridView.ClearFilters();
        // "Show archived" keeps its filter: the descriptor stays in the grid, only its Value changes.
        if (!MeasurementsGridView.FilterDescriptors.Contains(_hideArchivedRowsFilter))
            MeasurementsGridView.FilterDescriptors.Add(_hideArchivedRowsFilter);
    }

    private void MeasurementsGridView_Loaded(object sender, RoutedEventArgs e)
    {
        // Restores once per view instance, so later Loaded events keep the live layout instead of
        // the stored one.
        if (!_isGridViewRestored)
        {
            MeasurementsGridView.FromByteArray(GridViewState);
            _isGridViewRestored = true;
        }
    }

    private void MeasurementsGridView_Unloaded(object sender, RoutedEventArgs e)
    {
        // Saves the layout whenever the grid unloads, so GridViewState holds the latest layout
        // even without a SaveState call.
        GridViewState = GridViewExtensions.ToByteArray(MeasurementsGridView);
    }

    public void SaveState()
    {
        // The IStateSavable entry point, which does the same serialization as the Unloaded
        // handler.
        SaveGridViewState();
    }
}
