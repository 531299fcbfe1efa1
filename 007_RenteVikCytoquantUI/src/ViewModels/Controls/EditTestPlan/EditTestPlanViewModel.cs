/*
 * Drives the test point selection step of creating or editing a test plan. The constructor takes
 * the shared selected test plan, clears its errors and recorded property changes, starts change
 * monitoring, and loads every location untracked. When the plan already has an Id, the locations
 * it contains are preselected. Each change to the selected collection is written back to the plan.
 * Moving to the reorder phase checks the selection count before a navigation request goes out
 * through the mediator. NumberedLocation copies a location's fields and adds an observable Order.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Helpers.TestPlans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands.TestPlans;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using RenteVik.Cytoquant.UI.Events;
using RenteVik.Cytoquant.UI.Properties;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan;

public class EditTestPlanViewModel : ViewModelBase, IEditTestPlanViewModel, ITransientDependency, IDataSavableModel
{
    private readonly IDataContext _dataContext;
    private readonly IMediator _mediator;
    private readonly ISelectedTestPlan _testPlan;
    /// <summary>
    /// Both bounds are formatted into the selection instructions. GoToReorderPhase only enforces
    /// the maximum, and it blocks an empty selection through its own zero check.
    /// </summary>
    public const int MinNumberOfTestPoint = 1;
    public const int MaxNumberOfTestPoint = 50;
    private bool _hasSelectedItems;
    private TestPlanViewModel _testPlanViewModel;
    private RadObservableCollection<Location> _testPoints;
    private RadObservableCollection<Location> _selectedItems;
    public string SelectionInstructions => GetSelectionInstructions();

    public int? NumberOfAvailableItems => TestPoints?.Count;

    public bool HasSelectedItems
    {
        get => _hasSelectedItems;
        set
        {
            if (_hasSelectedItems == value) return;
            _hasSelectedItems = value;
            RaisePropertyChanged();
        }
    }

    public TestPlanViewModel TestPlan
    {
        get => _testPlanViewModel;
        private set
        {
            if (Equals(_testPlanViewModel, value)) return;
            _testPlanViewModel = value;
            RaisePropertyChanged();
        }
    }

    public RadObservableCollection<Location> TestPoints
    {
        get => _testPoints;
        set
        {
            if (Equals(TestPoints, value)) return;
            _testPoints = value;
            // NumberOfAvailableItems is derived from TestPoints, so replacing the collection must
            // announce that property as well.
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged();
        }
    }

    public RadObservableCollection<Location> SelectedItems
    {
        get => _selectedItems;
        set
        {
            if (Equals(SelectedItems, value)) return;
            _selectedItems = value;
            RaisePropertyChanged();
        }
    }

    public AsyncRelayCommand CancelCommand { get; }
    public AsyncRelayCommand GoToReorderPhaseCommand { get; }
    public DelegateCommand SelectionChangingCommand { get; }
    public DelegateCommand GoToLastPhaseCommand { get; }
    public DelegateCommand SelectionChangedCommand { get; }
    public DelegateCommand TestPointsGridViewLoadedCommand { get; }
    public DelegateCommand TestPointsGridViewUnloadedCommand { get; }

    public bool IsEditing { get; }

    public EditTestPlanViewModel(IMediator mediator, ISelectedTestPlan op, IDataContext dataContext)
    {
        _dataContext = dataContext;
        _mediator = mediator;
        // IsEditing is read from this plan's Id, so a plan with an Id counts as an edit and one
        // without counts as a new plan.
        TestPlan = op.TestPlan;
        _testPlan = op;
        TestPlan.ClearErrors();
        TestPlan.ClearPropertyChanged();
        TestPlan.StartMonitoringChanges();
        IsEditing = TestPlan.Id.HasValue;
        // This must run before the event subscriptions below, because it creates the SelectedItems
        // and TestPoints collections they attach to.
        ReloadTestPoints();

        CancelCommand = new AsyncRelayCommand(Cancel);
        GoToReorderPhaseCommand = new AsyncRelayCommand(GoToReorderPhase);
        SelectionChangedCommand = new DelegateCommand(_ => SelectionChanged());
        SelectionChangingCommand = new DelegateCommand(_ => SelectionChanging());
        SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        TestPoints.CollectionChanged += TestPoints_CollectionChanged;
    }

    private async Task GoToReorderPhase()
    {
        // An empty selection only clears HasSelectedItems and stays on this step. With 51 items
        // selected, a warning is shown with 50 formatted into its message, and navigation does not
        // happen.
        if (SelectedItems.Count == 0)
        {
            HasSelectedItems = false;
            return;
        }

        if (SelectedItems.Count > MaxNumberOfTestPoint)
        {
            await _mediator.Send(new NotificationRequest(
                string.Format(Localize.GetValue("TestPlans_MoreTestPointsSelected_ErrorMessage"), MaxNumberOfTestPoint),
                NotificationType.Warning, Localize.GetValue("TestPlans_MoreTestPointsSelected_ErrorMessageTitle")));
            return;
        }

        // The selection is pushed to the shared plan before navigating, so the reorder phase sees
        // the final set.
        UpdateSelectedTestPoints();

        await _mediator.Send(new NavigateEditTestPlanReorderPhaseRequest());
    }

    private static string GetSelectionInstructions() => string.Format(Resources.TestPlan_Edit_Add_SelectTestPoints,
        MinNumberOfTestPoint, MaxNumberOfTestPoint);

    private void ReloadTestPoints()
    {
        // Read without tracking: nulling the PlanLocations of tracked locations would delete the
        // stored plan-location rows on the context's next save.
        var testPts = _dataContext.Locations.Include(l => l.LocationNode).AsNoTracking().ToList();
        testPts.ForEach(l => { l.PlanLocations = null; });
        if (!IsEditing)
        {
            SelectedItems = new();
        }
        else
        {
            // The preselected items are matched to the plan by Id but taken from the same loaded
            // list that becomes TestPoints. This means each selected entry is the same object
            // instance that appears in the available list.
            SelectedItems = new(testPts.Where(l => TestPlan.TestPoints.Any(t => t.Id == l.Id)));
            SetSelectedItems();
        }

        // This runs after SetSelectedItems, so HasSelectedItems starts as true even when a new
        // plan has nothing selected. It only turns false when the user tries to proceed or the
        // selection changes.
        HasSelectedItems = true;
        TestPoints = new(testPts);
    }

    private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        RaisePropertyChanged(nameof(NumberOfAvailableItems));
        // Every add, remove or reset re-syncs HasSelectedItems and the plan's test points with the
        // current selection.
        UpdateSelectedTestPoints();
    }

    private void UpdateSelectedTestPoints()
    {
        SetSelectedItems();
        // The view model's TestPlan and the holder's current plan both receive this same
        // collection instance.
        _testPlan.TestPlan.TestPoints = SelectedItems;
    }

    private void SetSelectedItems()
    {
        HasSelectedItems = SelectedItems.Count > 0;
        TestPlan.TestPoints = SelectedItems;
    }

    private void TestPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        RaisePropertyChanged(nameof(NumberOfAvailableItems));
    }

    private void SelectionChanging()
    {
        // Suspending between the grid's selection-changing and selection-changed commands means a
        // multi-item selection does not run the CollectionChanged handler once per item. The
        // handler runs when notifications resume.
        SelectedItems.SuspendNotifications();
    }

    private void SelectionChanged()
    {
        SelectedItems.ResumeNotifications();
    }

    private async Task Cancel()
    {
        // Clearing the recorded changes makes IsDataSaved report true before the test plans view
        // is requested.
        TestPlan.ClearPropertyChanged();
        await _mediator.Send(new TestPlansCommand());
    }

    /// <summary>
    /// Reports unsaved data whenever the plan has recorded property changes since monitoring
    /// started or was last cleared.
    /// </summary>
    public bool IsDataSaved() => !TestPlan.IsPropertyChanged();
}

/// <summary>
/// Wraps a copy of a Location with an Order value that raises PropertyChanged when it changes.
/// LocationNode and PlanLocations are assigned by reference, not cloned.
/// </summary>
public class NumberedLocation : Location, INotifyPropertyChanged
{
    private int _order;
    public int Order
    {
        get => _order;
        set
        {
            if (_order == value) return;
            _order = value;
            InvokePropertyChanged();
        }
    }
    public NumberedLocation(Location l)
    {
        Id = l.Id;
        Name = l.Name;
        LowerCellThreshold = l.LowerCellThreshold;
        UpperCellThreshold = l.UpperCellThreshold;
        LowerParticleThreshold = l.LowerParticleThreshold;
        UpperParticleThreshold = l.UpperParticleThreshold;
        UnitValue = l.UnitValue;
        Type = l.Type;
        Unit = l.Unit;
        Rank = l.Rank;
        ModifiedOn = l.ModifiedOn;
        LocationNodeId = l.LocationNodeId;
        PlanLocations = l.PlanLocations;
        LocationNode = l.LocationNode;
        Comment = l.Comment;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the calling member's name, so the Order setter raises a change for
    /// "Order".
    /// </summary>
    public void InvokePropertyChanged([CallerMemberName] string property = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
    }
}
