/*
 * Code-behind for a grid of readers that can hide disabled readers, blocks interaction with
 * disabled rows except through their enable/disable column, and saves its grid layout as a byte
 * array. A single filter descriptor is added to the grid once. The show-disabled checkbox toggles
 * that filter between inactive and active. After an enable/disable action, the grid is rebound
 * only while the filter is active, so rows appear or vanish at once. Layout is restored from
 * GridViewState only on the first load, and SaveGridViewState captures it again.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RenteVik.Dalvevex.UI.Views.Settings;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using CommunityToolkit.Mvvm.Input;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class ReadersView : UserControl, IReadersView, ISingletonDependency
{
    private readonly IDialogService _dialogService;
    /// <summary>
    /// This is the one descriptor in ReadersGridView.FilterDescriptors that is changed later. Its
    /// Value alone decides whether disabled rows are hidden.
    /// </summary>
    private readonly FilterDescriptor _hideDisabledRowsFilter;
    /// <summary>
    /// This is the filter value that, with IsNotEqualTo, keeps only rows whose IsDisabled is false.
    /// </summary>
    private const bool _hideDisabledRowsValue = true;

    /// <summary>
    /// This makes sure GridViewState is applied at most once, even though Loaded can fire each time
    /// the view is shown again.
    /// </summary>
    private bool _isGridViewRestored = false;
    /// <summary>
    /// The saved grid layout starts as an empty array.
    /// </summary>
    public byte[] GridViewState {get; set;}

    public ReadersView(IAppState appState, IDialogService dialogService)
    {
        _dialogService = dialogService;
        GridViewState = Array.Empty<byte>();

        // While Value is UnsetValue this filter hides nothing. HideDisabledRows switches it to
        // true, which hides rows whose reader IsDisabled is true.
        _hideDisabledRowsFilter = new FilterDescriptor()
        {
            Member = "Reader.IsDisabled",
            Operator = FilterOperator.IsNotEqualTo,
            Value = OperatorValueFilterDescriptorBase.UnsetValue,
            MemberType = typeof(bool)
        };


        InitializeComponent();
        ReadersGridView.FilterDescriptors.Add(_hideDisabledRowsFilter);
        ReadersGridView.AddCustomKeyboardCommands();
        // Loaded is handled too so the filter matches the checkbox's initial state before the user
        // touches it.
        ShowDisabledReadersCheckBox.Loaded += ShowDisabledReadersCheckbox_CheckedUnchecked;
        ShowDisabledReadersCheckBox.Checked += ShowDisabledReadersCheckbox_CheckedUnchecked;
        ShowDisabledReadersCheckBox.Unchecked += ShowDisabledReadersCheckbox_CheckedUnchecked;

        ReadersGridView.PreviewMouseDown += ReadersGridView_PreviewMouseDown;
        MouseDown += ReadersView_MouseDown;
      
        appState.Track(this);
    }
      
    /// <summary>
    /// This runs on the tunnelling phase, so it sees the click before the cell does. On a disabled
    /// reader's row, any click outside the DisableEnable column commits pending edits and is
    /// swallowed, which leaves the toggle as the only working control there.
    /// </summary>
    private void ReadersGridView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        
        if(e.OriginalSource is not FrameworkElement element) return;
      
		GridViewCell? cell = element.ParentOfType<GridViewCell>();
        if (cell?.DataContext is not AVProReaderViewModel reader) return;
        
        bool unDisableColumn = cell?.Column.UniqueName !="DisableEnable";

		if (reader.Reader.IsDisabled & unDisableColumn)
        {
            ReadersView_MouseDown(sender, e);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Clicking elsewhere commits an open row edit instead of leaving it pending.
    /// </summary>
    private void ReadersView_MouseDown(object sender, MouseButtonEventArgs e)
    {
        if (ReadersGridView?.RowInEditMode?.IsInEditMode == true)
            ReadersGridView.CommitEdit();
    }
    
    /// <summary>
    /// The layout is applied only on the first load, so later reloads keep whatever the user has
    /// changed since. Column widths are adjusted on every load.
    /// </summary>
    private void ReadersGridView_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is RadGridView gridView)
        {
            if (!_isGridViewRestored)
            {
                gridView.FromByteArray(GridViewState);
                _isGridViewRestored = true;
            }
            gridView.AdjustColumnsWidth();
        }
    }

    /// <summary>
    /// Clearing the selection here also drops rows that are no longer visible from SelectedItems.
    /// </summary>
    private void ReadersGridView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (sender is RadGridView gridView)
        {
            gridView.AdjustColumnsWidth();
			ObservableCollection<object> selected = gridView.SelectedItems;
            selected.Clear(); // Actually cleared by Telerik when row dissappears, but having this here inside the SizeChanged event makes it smoother
        }
    }

    public void SaveGridViewState()
    {
        GridViewState = ReadersGridView.ToByteArray();
    }

    /// <summary>
    /// Each guard returns silently when the sender, the view model, the command type or CanExecute
    /// does not fit.
    /// </summary>
    private void DisableEnableReaderButton_Click(object sender, RoutedEventArgs e)
    {
		if (sender is not Button button) return;
		if (button.DataContext is not AVProReaderViewModel reader) return;
		if (reader.EnableDisableCommand is not AsyncRelayCommand<object> command) return;
		if (!command.CanExecute(button.CommandParameter)) return;

		command.Execute(button.CommandParameter);

        // User didn't ask to show hidden rows when finished
        if (_hideDisabledRowsFilter.Value != OperatorValueFilterDescriptorBase.UnsetValue)
        {
            // The scroll position is saved and restored around Rebind so that re-running the
            // filter does not jump the view.
            ReadersGridView.SaveScrollPosition();
            ReadersGridView.Rebind();
            ReadersGridView.RestoreScrollPosition();
        }

    }

    private void ShowDisabledReadersCheckbox_CheckedUnchecked(object? sender, RoutedEventArgs e)
    {
		// A null sender or an indeterminate checkbox counts as unchecked, which hides disabled
		// readers.
		bool showDisabledReaders = ((CheckBox?)sender)?.IsChecked ?? false;
		
		ReadersGridView.SaveScrollPosition();
        HideDisabledRows(!showDisabledReaders);
        ReadersGridView.RestoreScrollPosition();
    }

    /// <summary>
    /// For example, hide = true sets Value to true, so only rows with IsDisabled false pass. With
    /// hide = false, Value is unset and no rows are filtered.
    /// </summary>
    private void HideDisabledRows(bool hide)
    {
        _hideDisabledRowsFilter.Value =  hide ? _hideDisabledRowsValue : OperatorValueFilterDescriptorBase.UnsetValue;
    }

    /// <summary>
    /// The upload only starts if the reader already has a non-null FirmwarePath, CanExecute allows
    /// it, and the file dialog (given "enc") returns success. The chosen path is stored before the
    /// command runs so that the command can use it.
    /// </summary>
    private void FirmwareUpload_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button button) return;
        if (button.DataContext is not AVProReaderViewModel reader) return;
        if (reader.FirmwareUploadCommand is not AsyncRelayCommand command) return;
        if (!command.CanExecute(null)) return;

        if (reader.FirmwarePath is not string path) return;
        if (_dialogService.TryOpenFileDialog("enc", ref path))
        {
            reader.FirmwarePath = path;
            command.Execute(null);
        }
    }
}
