/*
 * Lets the user put a test plan's points in order before the last editing step. The plan's
 * locations are copied into NumberedLocation wrappers, and every change to that working collection
 * renumbers Order from 1 by position. ReloadTestPoints brings the collection into line with a new
 * selection by Id while keeping the order of points that stay. GoToLastPhase writes the reordered
 * collection back to the shared plan and then sends the navigation request. Cancel only sends a
 * GoBackRequest.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands.TestPlans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.TestPlans;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Telerik.Windows.Data;
using System.Collections.Specialized;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan
{
    public class EditTestPlanReorderPhaseViewModel : ViewModelBase, IEditTestPlanReorderPhaseViewModel, ITransientDependency, IDataSavableModel
    {
        /// <summary>
        /// The shared selection holder, which GoToLastPhase writes the reordered points back into.
        /// </summary>
        private readonly ISelectedTestPlan _testPlan;
        private readonly IMediator _mediator;
        private bool _hasSelectedItems;
        private TestPlanViewModel _plan;
        private RadObservableCollection<Location> _testPoints;

        /// <summary>
        /// Null while TestPoints is unset, otherwise the number of rows.
        /// </summary>
        public int? NumberOfAvailableItems => TestPoints?.Count;

        public bool HasSelectedItems
        {
            get { return _hasSelectedItems; }
            set
            {
                if (_hasSelectedItems == value)
                {
                    return;
                }
                _hasSelectedItems = value;
                RaisePropertyChanged(nameof(HasSelectedItems));
            }
        }

        public bool IsEditing { get; }

        public TestPlanViewModel TestPlan
        {
            get { return _plan; }
            private set
            {
                if (Equals(_plan, value))
                {
                    return;
                }
                _plan = value;
                RaisePropertyChanged(nameof(TestPlan));
            }
        }

        public RadObservableCollection<Location> TestPoints
        {
            get { return _testPoints; }
            set
            {
                if (Equals(TestPoints, value))
                {
                    return;
                }
                _testPoints = value;
                // NumberOfAvailableItems is derived from TestPoints, so it needs its own change
                // notice when the collection is replaced.
                RaisePropertyChanged(nameof(NumberOfAvailableItems));
                RaisePropertyChanged(nameof(TestPoints));
            }
        }

        public AsyncRelayCommand GoToLastPhaseCommand { get; }

        public AsyncRelayCommand CancelCommand { get; }

        public EditTestPlanReorderPhaseViewModel(IMediator mediator, ISelectedTestPlan selectedTestPlan)
        {
            _testPlan = selectedTestPlan;
            _mediator = mediator;

            TestPlan = _testPlan.TestPlan;
            // Each location is wrapped in a NumberedLocation, because RenumberLocations expects
            // every element to be one so it can set Order.
            TestPoints = new RadObservableCollection<Location>(TestPlan.TestPoints.Select(l =>
            {
                return new NumberedLocation(l);
            }));
            TestPlan.ClearErrors();
            TestPlan.StartMonitoringChanges();
            IsEditing = TestPlan.Id != null;

            // Commands
            CancelCommand = new AsyncRelayCommand(Cancel);
            GoToLastPhaseCommand = new AsyncRelayCommand(GoToLastPhase);

            // From here on, each add, remove or move renumbers the points, so a point dragged from
            // third to first place gets Order 1.
            TestPoints.CollectionChanged += CollectionChanged;

            // The collection was filled before the handler was attached, so the first numbering is
            // done here.
            RenumberLocations();
        }

        private void CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            RenumberLocations();
        }

        private void RenumberLocations()
        {
            for (int i = 0; i < TestPoints.Count; i++)
            {
                var testPoint = TestPoints[i] as NumberedLocation;
                // Order is 1-based: the point at index 0 gets 1, the one at index 2 gets 3.
                testPoint.Order = i + 1;
            }
        }

        private async Task GoToLastPhase()
        {
            // The working collection must be assigned to the shared plan before navigating, so the
            // last phase sees the new order.
            _testPlan.TestPlan.TestPoints = TestPoints;
            await _mediator.Send(new NavigateEditTestPlanLastPhaseRequest());
        }

        private async Task Cancel()
        {
            await _mediator.Send(new GoBackRequest());
        }

        public void ReloadTestPoints(RadObservableCollection<Location> testPoints)
        {
            // Removal runs before additions, which are appended at the end, so kept points keep
            // their order: current A,B,C with new selection B,C,D becomes B,C then B,C,D, numbered
            // 1,2,3.
            RemoveUnselectedTestPoints(testPoints);
            AddNewSelectedTestPoints(testPoints);
            RenumberLocations();
        }

        private void AddNewSelectedTestPoints(RadObservableCollection<Location> testPoints)
        {
            foreach (var testPoint in testPoints)
            {
                // Matching is by Id, so a point already present is neither added twice nor
                // replaced.
                if (!TestPoints.Any(t => t.Id == testPoint.Id))
                {
                    TestPoints.Add(new NumberedLocation(testPoint));
                }
            }
        }

        private void RemoveUnselectedTestPoints(RadObservableCollection<Location> testPoints)
        {
            // ToArray captures the points to remove first, so the collection is not changed while
            // this query is still being enumerated.
            var removeTestPoints = TestPoints.Where(
                                            testPoint => !testPoints.Any(l => l.Id == testPoint.Id))
                                            .ToArray();
            foreach (var testPoint in removeTestPoints)
            {
                // Removes the first item in the working collection with that Id.
                TestPoints.Remove(TestPoints.First(l => l.Id == testPoint.Id));
            }
        }

        public bool IsDataSaved()
        {
            // True when the shared plan reports no property change since monitoring started in the
            // constructor.
            return !TestPlan.IsPropertyChanged();
        }
    }
}
