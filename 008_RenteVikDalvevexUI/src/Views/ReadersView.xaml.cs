/*
 * Code-behind for the readers grid, a Telerik RadGridView whose rows are AVProReaderViewModel
 * items. A single IsDisabled filter, switched by the show-disabled checkbox, hides or shows
 * disabled readers. Mouse handlers commit pending edits and stop clicks on disabled rows, except
 * in the DisableEnable column. The grid layout is restored once from GridViewState when the grid
 * first loads, and captured again by SaveGridViewState. Row buttons run each reader's
 * enable/disable and firmware upload commands, with a file dialog before upload.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.Views
{
    public partial class ReadersView : 
        UserControl, IReadersView, ISingletonDependency
    {
        private readonly IDialogService _dialogService;
        /// <summary>
        /// One descriptor is created and kept for the view's lifetime. Hiding and showing rows only
        /// changes its Value, and the grid is never given a second filter.
        /// </summary>
        private readonly FilterDescriptor _hideDisabledRowsFilter;
        private const bool _hideDisabledRowsValue = true;
        /// <summary>
        /// Set after the first Loaded so that the saved layout is applied at most once.
        /// </summary>
        private bool _isGridViewRestored;

        public byte[] GridViewState { get; set; }
        
        public ReadersView(IAppState appState, IDialogService dialogService)
        {
            _dialogService = dialogService;
            GridViewState = Array.Empty<byte>();
            // With Value set to true the filter keeps rows whose IsDisabled is not true, which
            // means only enabled readers. With UnsetValue the descriptor is not applied and every
            // row shows.
            _hideDisabledRowsFilter = new FilterDescriptor()
            {
                Member = "IsDisabled",
                Operator = FilterOperator.IsNotEqualTo ,
                Value = FilterDescriptor.UnsetValue,
                MemberType = typeof(bool),
            };

            InitializeComponent();
            ReadersGridView.FilterDescriptors.Add(_hideDisabledRowsFilter);
            // The descriptor starts unset. Running the handler when the checkbox loads makes the
            // filter match the checkbox's initial IsChecked state.
            ShowDisabledReadersCheckBox.Loaded += ShowDisabledReadersCheckbox_CheckedUnchecked;
            ReadersGridView.AddCustomKeyboardCommands();
            ReadersGridView.PreviewMouseDown += ReadersGridView_PreviewMouseDown;
            MouseDown += ReadersView_MouseDown;
            appState.Track(this);
        }

        private void ReadersGridView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Tunnelling preview handler: marking the event handled here stops the grid from
            // selecting or editing a disabled reader's cell. Clicks that are not on a reader row's
            // cell pass through untouched.
            if (e.OriginalSource is not FrameworkElement fe) return;
            var gridViewCell = fe.ParentOfType<GridViewCell>();
            if (gridViewCell?.DataContext is not AVProReaderViewModel readerVm) return;

            // The DisableEnable column holds the button that re-enables a reader, so clicks there
            // must still reach it on disabled rows.
            var cellIsNotaButton = gridViewCell?.Column.UniqueName != "DisableEnable";
            if (readerVm.IsDisabled && cellIsNotaButton) {
                // Before the click is swallowed, any edit in progress is committed, the same as a
                // click outside the cells.
                ReadersView_MouseDown(sender, e);
                e.Handled = true;
            }
        }

        private void ReadersView_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Handle clicking outside of cells during editing. Commit the edit.
            if (ReadersGridView?.RowInEditMode?.IsInEditMode == true) {
                ReadersGridView.CommitEdit();
            }
        }

        private void ReadersGridView_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is RadGridView gridView) {

                // WPF raises Loaded again each time the element re-enters the visual tree. Without
                // this flag, every later Loaded would reapply the stored layout over the current
                // one.
                if (!_isGridViewRestored) {
                    gridView.FromByteArray(GridViewState);
                    _isGridViewRestored = true;
                }

                gridView.AdjustColumnsWidth();
            }
        }

        private void ReadersGridView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (sender is RadGridView gridView) {
                gridView.AdjustColumnsWidth();
                // Besides refitting the columns, a resize also drops the current selection.
                gridView.SelectedItems.Clear();
            }
        }

        public void SaveGridViewState()
        {
            // Captures the current grid layout into GridViewState. The next first-time load
            // restores the grid from these bytes.
            GridViewState = ReadersGridView.ToByteArray(false);
        }

        private void DisableEnableReaderButton_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var readerVm = button.DataContext as AVProReaderViewModel;
            var enableDisableCommand = readerVm.EnableDisableCommand;

            // The command parameter comes from the button, so the same CanExecute and Execute pair
            // can serve any row.
            if (!enableDisableCommand.CanExecute(button.CommandParameter)) return;
            enableDisableCommand.Execute(button.CommandParameter);

            // A rebind is only needed while the filter is active, because toggling IsDisabled can
            // move the row in or out of the filter. The scroll position is saved around the rebind
            // so the list does not jump.
            if (!_hideDisabledRowsFilter.Value.Equals(FilterDescriptor.UnsetValue)) {
                ReadersGridView.SaveScrollPosition();
                ReadersGridView.Rebind();
                ReadersGridView.RestoreScrollPosition();
            }
        }

        private void ShowDisabledReadersCheckbox_CheckedUnchecked(object sender, RoutedEventArgs e)
        {
            // A checked box means show disabled rows, so the hide flag is its negation. A null
            // (indeterminate) IsChecked counts as unchecked and hides them.
            var showDisabledRows = ((CheckBox)sender).IsChecked == true;
            ReadersGridView.SaveScrollPosition();
            HideDisabledRows(!showDisabledRows);
            ReadersGridView.RestoreScrollPosition();
        }

        /// <summary>
        /// Hide or Show disabled Avpro Readers in the Gridview
        /// </summary>
        private void HideDisabledRows(bool hide)
        {
            // Example: hide true sets Value to true, so rows with IsDisabled true fail
            // IsNotEqualTo and disappear. hide false unsets the descriptor.
            _hideDisabledRowsFilter.Value = hide ? _hideDisabledRowsValue : FilterDescriptor.UnsetValue;
        }

        private void FirmwareUpload_Click(object sender, RoutedEventArgs e)
        {
            var readerVm = (sender as Button).DataContext as AVProReaderViewModel;
            var firmwareUploadCommand = readerVm.FirmwareUploadCommand;

            // CanExecute is checked before the file dialog so the user is not asked for a file
            // when the upload cannot run.
            if (!firmwareUploadCommand.CanExecute(null)) return;
            var initialPath = readerVm.FirmwarePath;
            // The dialog is limited to "enc" files and starts from the reader's current firmware
            // path. The path is stored and the upload runs only when a file is chosen.
            if (_dialogService.TryOpenFileDialog("enc", ref initialPath)) {
                readerVm.FirmwarePath = initialPath;
                firmwareUploadCommand.Execute(null);
            }
        }

    }
}
