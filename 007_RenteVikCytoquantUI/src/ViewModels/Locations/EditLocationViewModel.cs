/*
 * Edits one location taken from the shared ISelectedLocation, then either saves it through a
 * mediator request or cancels, and in both cases returns to the locations view only when nothing
 * failed. The constructor resets the location's errors and change flag before it starts monitoring
 * changes, so IsDataSaved reports true until the user edits something. Confirm sends
 * SaveLocationRequest; if it has failures, the view stays open and the Name and level-1 node
 * errors are handed to ClearLinkedErrorsOnNextInput. Node names come from the mediator without
 * blocking the constructor, and the two warning sections open from existing thresholds or their
 * commands.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using FluentValidation.Results;
using MediatR;
using RenteVik.Cytoquant.Application.Hanlers.Locations;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Application.Validators;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.Locations;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Locations;

public class EditLocationViewModel : ErrorNotifyingBase<EditLocationViewModel>, IEditLocationViewModel, IEditable,
                                     IDataSavableModel
{
    private readonly ICytoquantMainWindow     _mainWindow;
    private readonly ILocationsView           _locations;
    private readonly IMediator                _mediator;
    private          LocationViewModel        _location;
    private          bool                     _isCellWarningVisible, _isParticleWarningVisible;


    public LocationViewModel Location
    {
        get => _location;
        set
        {
            // Skips the change notification when the same location is assigned again.
            if (Equals(_location, value)) return;
            _location = value;
            OnPropertyChanged();
        }
    }
    public AsyncRelayCommand ConfirmCommand { get; }
    public AsyncRelayCommand CancelCommand  { get; }

    public ObservableCollection<string> LocationNodes { get; } = new();

    public ObservableCollection<SampleType> SampleTypes { get; } = new(System.Enum.GetValues(typeof(SampleType)).Cast<SampleType>());
 
    public DelegateCommand CellWarningCommand     { get; }
    public DelegateCommand ParticleWarningCommand { get; }

    public bool IsEditing                                { get; }
    public bool IsCellWarningVisible { get => _isCellWarningVisible; set { if (_isCellWarningVisible == value) return; _isCellWarningVisible = value; OnPropertyChanged(); } }
    public bool IsParticleWarningVisible { get => _isParticleWarningVisible; set { if (_isParticleWarningVisible == value) return; _isParticleWarningVisible = value; OnPropertyChanged(); } }

    /// <summary>
    /// Reads location.Location only once, so later changes to the shared selection do not reach
    /// this instance.
    /// </summary>
    public EditLocationViewModel(ISelectedLocation location, IMediator mediator, ICytoquantMainWindow window, ILocationsView locations) : base(null)
    {
        Location           = location.Location;
        _mediator          = mediator;
        _mainWindow        = window;
        _locations         = locations;

        // An existing threshold, for example a LowerCellThreshold of 5, shows its warning section
        // at once; null keeps it hidden until the matching command runs.
        if (Location.LowerCellThreshold.HasValue)
            IsCellWarningVisible = true;
        if (Location.LowerParticleThreshold.HasValue)
            IsParticleWarningVisible = true;

        // Clearing before StartMonitoringChanges means leftover errors or change flags from
        // earlier use of the same object do not count as edits here.
        Location.ClearErrors();
        Location.ClearPropertyChanged();
        Location.StartMonitoringChanges();

        // A location without an Id has not been stored yet, as with one built by AddLocation, so
        // IsEditing is false.
        IsEditing        = Location.Id.HasValue;
        ConfirmCommand   = new AsyncRelayCommand(Confirm);
        CancelCommand    = new AsyncRelayCommand(Cancel);
        CellWarningCommand     = new DelegateCommand(_ => EnableCellWarning());
        ParticleWarningCommand = new DelegateCommand(_ => EnableParticleWarning());

        // Not awaited, so the constructor returns before the node list is filled; the nodes are
        // added on this (the UI) thread, which owns the bound collection.
        _ = LoadLocationNodes();
    }

    private async Task LoadLocationNodes()
    {
        var request  = new ListLocationNodesRequest();
        var response = await _mediator.Send(request);

        // Names are appended in response order to the bound collection; nothing clears it first,
        // so it is filled only once, from the constructor.
        response.ForEach(n => LocationNodes.Add(n));
    }

    private async Task Cancel()
    {
        // Resets the change flag so IsDataSaved returns true before leaving the view.
        Location.ClearPropertyChanged();
        await _mainWindow.Navigation.NavigateAsync(_locations, true);
    }

    private void EnableCellWarning()
    {
        IsCellWarningVisible = true;
    }

    private void EnableParticleWarning()
    {
        IsParticleWarningVisible = true;
    }

    private async Task Confirm()
    {
        var request  = new SaveLocationRequest(Location);
        var response = await _mediator.Send(request);

        // Returning here keeps the user on the edit view to correct the input instead of
        // navigating away.
        if (response.HasFailures)
        {
            Location.ClearLinkedErrorsOnNextInput(new List<string>() { 
                nameof(Location.Name),
                nameof(Location.LocationNodeLevel1Name)
            });
            return;
        }

        // Clears the change flag only after a save without failures, then returns to the list.
        Location.ClearPropertyChanged();
        await _mainWindow.Navigation.NavigateAsync(_locations, true);
    }

    /// <summary>
    /// True when no monitored property has changed since the last ClearPropertyChanged.
    /// </summary>
    public bool IsDataSaved()
    {
        return !Location.IsPropertyChanged();
    }
}
