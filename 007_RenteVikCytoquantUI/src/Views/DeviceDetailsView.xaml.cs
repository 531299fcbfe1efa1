/*
 * Shows four grids (local and device plans, local and device users) plus an editable name, and
 * keeps each grid's layout as a byte array. Each grid restores its layout from its array on its
 * first Loaded event. It writes the layout back when it unloads or when SaveState runs, but only
 * after it has been restored. The code-behind also drives inline renaming and copies the local
 * grids' selections into the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

public partial class DeviceDetailsView : UserControl, IDeviceDetailsView, IStateSavable
{
    public DeviceDetailsView(IAppState appState)
    {
        // These start empty, so the state properties hold an array rather than null until saved
        // layouts are assigned.
        LocalPlansState = Array.Empty<byte>();
        DevicePlansState = Array.Empty<byte>();
        LocalUsersState = Array.Empty<byte>();
        DeviceUsersState = Array.Empty<byte>();

        InitializeComponent();

        _appState = appState;
        _appState.Track(this);

        LocalPlansGridView.Loaded += LocalPlans_Loaded;
        DevicePlansGridView.Loaded += DevicePlans_Loaded;
        LocalUsersGridView.Loaded += LocalUsers_Loaded;
        DeviceUsersGridView.Loaded += DeviceUsers_Loaded;
    }

    private readonly IAppState _appState;
    /// <summary>
    /// There is one flag per grid, set on its first load. Saves are skipped while a flag is false,
    /// so a grid that never loaded cannot replace its stored layout with default bytes.
    /// </summary>
    private bool _isLocalPlansRestored;
    private bool _isDevicePlansRestored;
    private bool _isLocalUsersRestored;
    private bool _isDeviceUsersRestored;

    public byte[] LocalPlansState { get; set; }
    public byte[] DevicePlansState { get; set; }
    public byte[] LocalUsersState { get; set; }
    public byte[] DeviceUsersState { get; set; }

    /// <summary>
    /// Clicking the name puts the view model into edit mode and moves focus into the name box.
    /// </summary>
    private void NameGrid_MouseDown(object sender, MouseButtonEventArgs e)
    {
        ((DeviceDetailsViewModel) DataContext).IsEditingName = true;
        NameBox.Focus();
    }

    /// <summary>
    /// Leaving the box commits the typed name, so clicking away acts like Enter.
    /// </summary>
    private void NameBox_LostFocus(object sender, RoutedEventArgs e)
    {
        ((DeviceDetailsViewModel) DataContext).SaveName();
        ((DeviceDetailsViewModel) DataContext).IsEditingName = false;
    }

    private void NameBox_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Enter commits and Escape reverts the name, and both end edit mode; other keys pass
        // through untouched.
        if (e.Key == Key.Enter)
        {
            ((DeviceDetailsViewModel) DataContext).SaveName();
            ((DeviceDetailsViewModel) DataContext).IsEditingName = false;
        }
        else if (e.Key == Key.Escape)
        {
            ((DeviceDetailsViewModel) DataContext).RestoreName();
            ((DeviceDetailsViewModel) DataContext).IsEditingName = false;
        }
    }

    // The plans and operators chosen in the local grids are the ones the uploads send.
    private void LocalPlans_SelectionChanged(object sender, SelectionChangeEventArgs e)
        => Select(((DeviceDetailsViewModel) DataContext).SelectedPlans, e);

    private void LocalUsers_SelectionChanged(object sender, SelectionChangeEventArgs e)
        => Select(((DeviceDetailsViewModel) DataContext).SelectedUsers, e);

    /// <summary>
    /// Applies a selection change: removed items are taken out before added ones go in, and OfType
    /// drops any item that is not a T.
    /// </summary>
    private static void Select<T>(ICollection<T> selected, SelectionChangeEventArgs e)
    {
        foreach (var item in e.RemovedItems.OfType<T>())
            selected.Remove(item);
        foreach (var item in e.AddedItems.OfType<T>())
            selected.Add(item);
    }

    private void DevicePlans_Loaded(object sender, RoutedEventArgs e)
    {
        // Loaded fires again each time the grid re-enters the visual tree, and this flag stops
        // later loads from overwriting the live layout with older saved bytes.
        if (!_isDevicePlansRestored)
        {
            DevicePlansGridView.FromByteArray(DevicePlansState);
            _isDevicePlansRestored = true;
        }
    }

    private void DevicePlans_Unloaded(object sender, RoutedEventArgs e)
    {
        SaveGridDevicePlans();
    }

    private void LocalPlans_Loaded(object sender, RoutedEventArgs e)
    {
        if (!_isLocalPlansRestored)
        {
            LocalPlansGridView.FromByteArray(LocalPlansState);
            _isLocalPlansRestored = true;
        }
    }

    private void LocalPlans_Unloaded(object sender, RoutedEventArgs e)
    {
        SaveGridLocalPlans();
    }

    private void DeviceUsers_Loaded(object sender, RoutedEventArgs e)
    {
        if (!_isDeviceUsersRestored)
        {
            DeviceUsersGridView.FromByteArray(DeviceUsersState);
            _isDeviceUsersRestored = true;
        }
    }

    private void DeviceUsers_Unloaded(object sender, RoutedEventArgs e)
    {
        SaveGridDeviceUsers();
    }

    private void LocalUsers_Loaded(object sender, RoutedEventArgs e)
    {
        if (!_isLocalUsersRestored)
        {
            LocalUsersGridView.FromByteArray(LocalUsersState);
            _isLocalUsersRestored = true;
        }
    }

    private void LocalUsers_Unloaded(object sender, RoutedEventArgs e)
    {
        SaveGridLocalUsers();
    }

    private void SaveGridLocalPlans()
    {
        if (_isLocalPlansRestored)
        {
            LocalPlansState = LocalPlansGridView.ToByteArray();
        }
    }

    /// <summary>
    /// For example, if the local users grid never loaded, SaveState leaves LocalUsersState as it
    /// was assigned instead of reading an unrestored grid.
    /// </summary>
    private void SaveGridLocalUsers()
    {
        if (_isLocalUsersRestored)
        {
            LocalUsersState = LocalUsersGridView.ToByteArray();
        }
    }

    private void SaveGridDevicePlans()
    {
        if (_isDevicePlansRestored)
        {
            DevicePlansState = DevicePlansGridView.ToByteArray();
        }
    }

    private void SaveGridDeviceUsers()
    {
        if (_isDeviceUsersRestored)
        {
            DeviceUsersState = DeviceUsersGridView.ToByteArray();
        }
    }

    /// <summary>
    /// Writes the current layouts of all four grids into their state properties, each guarded by
    /// its restored flag.
    /// </summary>
    public void SaveState()
    {
        SaveGridLocalPlans();
        SaveGridDevicePlans();
        SaveGridLocalUsers();
        SaveGridDeviceUsers();
    }
}
