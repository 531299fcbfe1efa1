/*
 * Shows instruments in a Telerik grid and keeps the grid's layout across visits: the layout bytes
 * are applied on the first Loaded, captured again on each Unloaded or SaveState call, and the view
 * registers itself with the app state in its constructor. A single filter on IsDisabled is created
 * once and stays in the grid, and it is switched on or off by changing only its value. The
 * show-disabled check box drives that switch, and archiving rechecks it. Loaded and Unloaded pair
 * up to attach and detach the scroll and column-visibility handlers, and finished cell edits are
 * passed to the view model's edit command.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.Views {
    /// <summary>
    /// Interaction logic for InstrumentsView.xaml
    /// </summary>
    public partial class InstrumentsView : UserControl, IInstrumentsView, ITransientDependency, IStateSavable {
        /// <summary>
        /// Kept for the view's lifetime so only its Value needs to change. With Operator
        /// IsNotEqualTo and Value true, a row passes only when IsDisabled is not true.
        /// </summary>
        private readonly FilterDescriptor _hideDisabledRowsFilter;
        private const bool _hideDisabledRowsValue = true;

        public bool IsShowDisabledInstruments { get; set; }

        private bool _isGridViewRestored;
        public byte[] GridViewState { get; set; }

        public InstrumentsView(IAppState appState) {
            // Public and settable, so a saved layout can be assigned after construction and before
            // the first Loaded applies it.
            GridViewState = Array.Empty<byte>();

            _hideDisabledRowsFilter = new FilterDescriptor { Member = nameof(InstrumentViewModel.IsDisabled) };
            _hideDisabledRowsFilter.Operator = FilterOperator.IsNotEqualTo;
            // An UnsetValue leaves the descriptor inactive, so nothing is filtered until
            // HideDisabledRows gives it a value.
            _hideDisabledRowsFilter.Value = FilterDescriptor.UnsetValue;
            _hideDisabledRowsFilter.MemberType = typeof(bool);

            InitializeComponent();
            InstrumentsGridView.Loaded += InstrumentsGridView_Loaded;
            InstrumentsGridView.Unloaded += InstrumentsGridView_Unloaded;

            // Added once here; later show/hide changes touch only its Value, so the grid never
            // holds two copies.
            InstrumentsGridView.FilterDescriptors.Add(_hideDisabledRowsFilter);

            InstrumentsGridView.AddCustomKeyboardCommands();

            // Disabled instruments start hidden; the check box's own Loaded handler then reapplies
            // whatever state the box has.
            HideDisabledRows(HideDisabledRows: _hideDisabledRowsValue);
            // The box's handlers need the grid, so they are attached here; Loaded applies its restored state.
            ShowDisabledInstrumentsCheckBox.Loaded += ShowDisabledInstrumentsCheckbox_CheckedUnchecked;
            ShowDisabledInstrumentsCheckBox.Checked += ShowDisabledInstrumentsCheckbox_CheckedUnchecked;
            ShowDisabledInstrumentsCheckBox.Unchecked += ShowDisabledInstrumentsCheckbox_CheckedUnchecked;

            // Workaround to commit edit
            MouseDown += InstrumentsView_MouseDown;

            // An edited cell goes to the view model, which saves the instrument's name.
            InstrumentsGridView.CellEditEnded += (_, e) => ((InstrumentsViewModel)DataContext).EditEndedCommand.Execute(e);

            appState.Track(this);
        }

        private void InstrumentsView_MouseDown(object sender, MouseButtonEventArgs e) {
            if (InstrumentsGridView?.RowInEditMode?.IsInEditMode == true) {
                // Clicking anywhere else in the view ends the open row edit, so a pending cell
                // change is not left uncommitted.
                InstrumentsGridView.CommitEdit();
            }
        }

        private void InstrumentsGridView_Loaded(object sender, RoutedEventArgs e) {
            // Loaded can fire again each time the view is reattached, so the flag applies the
            // saved layout only on the first load; later loads keep the grid's live layout.
            if (!_isGridViewRestored) {
                InstrumentsGridView.FromByteArray(GridViewState);
                _isGridViewRestored = true;
            }
            InstrumentsGridView.AdjustColumnsWidth();
            InstrumentsGridView?.SelectedItems.Clear();
            ((InstrumentsViewModel)DataContext).LocationsGridViewLoadedCommand.Execute(null);

            // Attached on every Loaded and detached on every Unloaded, so each column holds at
            // most one subscription while the grid is loaded.
            AddColumnsHandler();

            // Hide/show empty columns while scrolling
            ScrollViewer viewer = InstrumentsGridView.GetScrollViewer();
            // Paired with the removal in Unloaded; without that pairing each reload would add
            // another subscription.
            viewer.ScrollChanged += InstrumentsGridView_ScrollChanged;
        }

        private void InstrumentsGridView_Unloaded(object sender, RoutedEventArgs e) {
            ((InstrumentsViewModel)DataContext).LocationsGridViewUnloadedCommand.Execute(null);
            RemoveColumnsHandler();

            ScrollViewer viewer = InstrumentsGridView.GetScrollViewer();
            viewer.ScrollChanged -= InstrumentsGridView_ScrollChanged;

            // Captured on every unload, so GridViewState holds the latest layout for whoever reads
            // it.
            GridViewState = InstrumentsGridView.ToByteArray();
        }

        private void InstrumentsGridView_ScrollChanged(object sender, ScrollChangedEventArgs e) {
            InstrumentsGridView.AutoHideEmptyColumns();
        }

        private void InstrumentsGridView_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (sender is RadGridView gridView) {
                gridView.AdjustColumnsWidth();
            }
        }

        private void IntrumentsGridView_ScrollChanged(object sender, ScrollChangedEventArgs e) {
            InstrumentsGridView.AutoHideEmptyColumns();
        }

        private void RemoveColumnsHandler() => AddColumnsHandler(addHandler: false);

        private void AddColumnsHandler(bool addHandler = true) {
            foreach (var column in InstrumentsGridView.Columns) {
                // The selection column is skipped, so its visibility changes never trigger a width
                // adjustment.
                if (column is not GridViewSelectColumn) {
                    if (addHandler) {
                        column.PropertyChanged += Column_PropertyChanged;
                    }
                    else {
                        column.PropertyChanged -= Column_PropertyChanged;
                    }
                }
            }
        }

        private void Column_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(GridViewColumn.IsVisible) &&
                sender is GridViewColumn column) {
                InstrumentsGridView.AdjustColumnsWidth();

                // Only when a column becomes visible is the grid scrolled back to the row that was
                // first on screen together with that column.
                if (column.IsVisible) {
                    // Scroll to the same location (instead of position 1)
                    int index = InstrumentsGridView.GetIndexOfFirstVisibleRow();

                    InstrumentsGridView.ScrollIndexIntoViewAsync(index, column);
                }

            }

        }

        private void ShowDisabledInstrumentsCheckbox_CheckedUnchecked(object sender, RoutedEventArgs e) {
            // Any IsChecked other than true, including null, counts as unchecked, so disabled rows
            // get hidden.
            bool showDisabled = ((CheckBox)sender).IsChecked == true;
            // The scroll position is saved around the filter change so toggling the box keeps the
            // list in place.
            InstrumentsGridView.SaveScrollPosition();
            HideDisabledRows(HideDisabledRows: !showDisabled);
            InstrumentsGridView.RestoreScrollPosition();
        }

        private void HideDisabledRows(bool HideDisabledRows) {
            // Example: passing true sets Value to true, so rows with IsDisabled true drop out.
            // Passing false sets UnsetValue, and every row shows.
            _hideDisabledRowsFilter.Value = HideDisabledRows ? _hideDisabledRowsValue : FilterDescriptor.UnsetValue;
        }

        private void ArchiveUnarchive_Button_Click(object sender, RoutedEventArgs e) {
            Button btn = sender as Button;
            if (btn.Command.CanExecute(btn.CommandParameter)) {
                btn.Command.Execute(btn.CommandParameter);

                // Skipped while disabled rows are shown, since no row could then disappear after
                // archiving.
                if (_hideDisabledRowsFilter.Value != FilterDescriptor.UnsetValue) {
                    InstrumentsGridView.SaveScrollPosition();
                    InstrumentsGridView.Rebind(); // Needed so the rows will hide
                    InstrumentsGridView.RestoreScrollPosition();
                }
            }
        }

#region IStateSavable implementation

        public void SaveState() {
            // Same capture as in Unloaded, for callers that save state while the view is still on
            // screen.
            GridViewState = InstrumentsGridView.ToByteArray();
        }

#endregion
    }
}
