/*
 * Shows the list of locations with a multi-selection that controls whether the delete and
 * duplicate commands can run. Locations are fetched with ListLocationsRequest and wrapped in new
 * LocationViewModel instances, each with its own LocationValidator. The list is fetched again when
 * the grid loads and after each delete or duplicate. Add and edit first store a LocationViewModel
 * in the shared ISelectedLocation and only then send the navigation request, because the edit view
 * model reads that value when it is created. Selection changes go from
 * SelectedItems.CollectionChanged to HasSelectedItems and then to re-evaluating the commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using FluentValidation.Results;
using MediatR;
using RenteVik.Cytoquant.Application.Hanlers.Locations;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Application.Validators;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.Locations;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Properties;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels.Locations;

public class LocationsViewModel : ViewModelBase
{
    private readonly IMediator _mediator;
    private readonly ISelectedLocation _selectedLocation;
    private string _nameFilterString;
    private bool _hasSelectedItems;
    private RadObservableCollection<LocationViewModel> _locations;
    private RadObservableCollection<LocationViewModel> _selectedItems;
    public string NameFilterString
    {
        get => _nameFilterString;
        set
        {
            // Ordinal comparison, so only an exact character match skips the notification; two
            // nulls also count as equal.
            if (string.Equals(_nameFilterString, value, StringComparison.Ordinal)) return;
            _nameFilterString = value;
            RaisePropertyChanged(nameof(NameFilterString));
        }
    }
    public bool HasSelectedItems
    {
        get => _hasSelectedItems;
        set
        {
            if (_hasSelectedItems == value) return;
            _hasSelectedItems = value;
            RaisePropertyChanged(nameof(HasSelectedItems));
        }
    }

    public RadObservableCollection<LocationViewModel> LocationViewModels
    {
        get => _locations;
        set
        {
            // Compares instances; ReloadLocations always builds a new collection, so each reload
            // raises the notification.
            if (Equals(LocationViewModels, value))
                return;
            _locations = value;
            RaisePropertyChanged(nameof(LocationViewModels));
        }
    }

    public RadObservableCollection<LocationViewModel> SelectedItems
    {
        get => _selectedItems;
        set
        {
            if (Equals(SelectedItems, value))
                return;
            _selectedItems = value;
            RaisePropertyChanged(nameof(SelectedItems));
        }
    }

    public AsyncRelayCommand<object>         DeleteLocationsCommand    { get; }
    public AsyncRelayCommand<object>         DuplicateLocationsCommand { get; }
    public AsyncRelayCommand                 ReloadCommand             { get; }
    public AsyncRelayCommand                 AddLocationCommand        { get; }
    public AsyncRelayCommand<LocationViewModel> EditLocationCommand { get; }
    public DelegateCommand                   SelectionChangingCommand        { get; }
    public DelegateCommand                   SelectionChangedCommand         { get; }
    public DelegateCommand                   LocationsGridViewLoadedCommand  { get; }
    public DelegateCommand                   LocationsGridViewUnloadedCommand    { get; }

    /// <summary>
    /// SelectedItems is created and subscribed last, so the handler sees every later selection
    /// change.
    /// </summary>
    public LocationsViewModel(ISelectedLocation selectedLocation, IMediator mediator)
    {
        _mediator         = mediator;
        _selectedLocation = selectedLocation;
        AddLocationCommand        = new AsyncRelayCommand(AddLocation);
        HasSelectedItems          = false;
        EditLocationCommand       = new AsyncRelayCommand<LocationViewModel>(EditLocation);
        // Both commands share CanDuplicateDelete, so they are enabled and disabled together.
        DeleteLocationsCommand    = new AsyncRelayCommand<object>(_ => DeleteLocations(), CanDuplicateDelete);
        DuplicateLocationsCommand = new AsyncRelayCommand<object>(_ => DuplicateLocations(), CanDuplicateDelete);
        SelectionChangingCommand  = new DelegateCommand(_ => SelectionChanging());
        SelectionChangedCommand   = new DelegateCommand(_ => SelectionChanged());
        LocationsGridViewLoadedCommand    = new DelegateCommand(_ => TestReportsGridViewLoaded());
        LocationsGridViewUnloadedCommand  = new DelegateCommand(_ => TestReportsGridViewUnloaded());
        ReloadCommand             = new AsyncRelayCommand(ReloadLocations);
        SelectedItems             = new();
        SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
    }

    /// <summary>
    /// Clears the selection before replacing the list, because the freshly built view models are
    /// new objects that the old selection could never match. For example, with 3 selected, Count
    /// drops to 0 and both commands are disabled.
    /// </summary>
    public async Task ReloadLocations()
    {
        var response = await _mediator.Send(new ListLocationsRequest());
        // Lazy projection; it is run once, when the new collection is built from it on the next
        // lines.
        var models = response.Select(entity => new LocationViewModel(entity, new LocationValidator()));
        SelectedItems.Clear();
        LocationViewModels    = new(models);
    }
    private async Task AddLocation()
    {
        // A location with no Id, so the edit view opens with IsEditing false.
        _selectedLocation.Location = new LocationViewModel(new LocationValidator());
        await _mediator.Send(new NavigateEditLocationRequest());
    }

    private async Task DeleteLocations()
    {
        // Copies the selection before any await, so selection changes during the dialog do not
        // change what is checked and deleted.
        var locations = new List<LocationViewModel>();
        locations.AddRange(SelectedItems);
        
        //Check if Location is in use
        var checkRequest = new CheckUsedLocationRequest(locations);
        var checkResponse = await _mediator.Send(checkRequest);

        // Stays false unless a location is in use and the user answers Yes; the delete request is
        // sent in every case with this flag.
        var delete = false;

        if (checkResponse.Data)
        {
            //Show alert that a location is in use and ask if the user wants to delete the location
            var request = new DialogRequest(
            Resources.LocationsViews_Delete_Message,
            Resources.LocationsViews_Delete_Title,
            Resources.LocationsViews_Delete_ConfirmDelete,
            Resources.LocationsViews_Delete_Skip,
            true);

            if (await _mediator.Send(request) == MessageBoxResult.Yes)
                delete = true;
        }

        //Delete the locations
        var request2 = new DeleteLocationRequest(locations, delete);
        await _mediator.Send(request2);

        // Clears the selection before reloading, so the commands are disabled while the list is
        // fetched again.
        SelectedItems.Clear();
        await ReloadLocations();
    }

    private async Task DuplicateLocations()
    {
        // Passes the live SelectedItems collection, which is cleared only after the request has
        // been awaited.
        var request = new DuplicateLocationsRequest(SelectedItems);
        var validationResult = await _mediator.Send(request);
        SelectedItems.Clear();
        await ReloadLocations();
    }

    private async Task EditLocation(LocationViewModel location)
    {
        // Passes the grid's own instance, not a copy, to the edit view.
        _selectedLocation.Location = location;
        await _mediator.Send(new NavigateEditLocationRequest());
    }

    private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // For example, deselecting the last item makes Count 0, sets HasSelectedItems to false and
        // disables both commands.
        HasSelectedItems = SelectedItems.Count > 0;
        InvalidateCanExecuteCommands();
    }

    /// <summary>
    /// Wraps a grid selection change with SuspendNotifications here and ResumeNotifications in
    /// SelectionChanged, so changes to several items are reported after the resume instead of one
    /// by one.
    /// </summary>
    private void SelectionChanging()
    {
        SelectedItems.SuspendNotifications();
    }

    private void SelectionChanged()
    {
        SelectedItems.ResumeNotifications();
    }

    private void TestReportsGridViewLoaded()
    {
        // Not awaited; each time the grid loads, the list is fetched again.
        _ = ReloadLocations();
    }

    private void TestReportsGridViewUnloaded()
    {

    }

    private void InvalidateCanExecuteCommands()
    {
        // Runs on the UI thread, because CanExecuteChanged updates the controls bound to these
        // commands.
        this.InvokeOnUIThread(() =>
        {
            DeleteLocationsCommand?.NotifyCanExecuteChanged();
            DuplicateLocationsCommand?.NotifyCanExecuteChanged();
        });
    }

    /// <summary>
    /// Ignores the command parameter; the state depends only on whether anything is selected.
    /// </summary>
    private bool CanDuplicateDelete(object obj)
    {
        return HasSelectedItems;
    }
}
