/*
 * Holds filter state for charts where several test types and commodities can be chosen at once, on
 * top of the base model's reader locations, period and dates. Test types drive the commodity list.
 * RefreshData syncs TestTypes with the tests for the current mode and then loads commodities for
 * the selected tests. SelectionChangedTestType rebuilds Commodities when the test choice changes,
 * and UpdateSelection restores the choices of a saved Graph. ValidateFilters requires at least one
 * test and one commodity. Every selection setter recomputes whether the clear-filters button is
 * enabled.
 */
using System.Collections;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.Models;

public class MultipleChartFilterControlModel : ChartFilterControlModel
{
    public MultipleChartFilterControlModel(IReportManager reportManager, GraphType graphType)
        : base(reportManager, graphType)
    {
        // The validators are registered under the property names, so their messages are reported
        // against SelectedTestTypes and SelectedCommodities.
        ErrorsByPropertyName.Add(nameof(SelectedTestTypes), ValidateSelectedTestTypes);
        ErrorsByPropertyName.Add(nameof(SelectedCommodities), ValidateSelectedCommodities);
    }

    private RadObservableCollection<SelectedTestType> _selectedTestTypes = [];
    public RadObservableCollection<SelectedTestType> SelectedTestTypes
    {
        get => _selectedTestTypes;
        set
        {
            // This is a reference comparison, so assigning the same instance does nothing. Items
            // added to or removed from the collection do not pass through this setter.
            if (Equals(_selectedTestTypes, value))
                return;

            _selectedTestTypes = value;
            RaisePropertyChanged(nameof(SelectedTestTypes));
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    private RadObservableCollection<SelectedCommodity> _selectedCommodities = [];
    public RadObservableCollection<SelectedCommodity> SelectedCommodities
    {
        get => _selectedCommodities;
        set
        {
            if (Equals(_selectedCommodities, value))
                return;

            _selectedCommodities = value;
            RaisePropertyChanged(nameof(SelectedCommodities));
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    private bool? _selectAllTestTypes = false;
    public bool? SelectAllTestTypes
    {
        get => _selectAllTestTypes;
        set
        {
            if (_selectAllTestTypes == value)
                return;

            _selectAllTestTypes = value;
            RaisePropertyChanged(nameof(SelectAllTestTypes));
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    private bool? _selectAllCommodities = false;
    public bool? SelectAllCommodities
    {
        get => _selectAllCommodities;
        set
        {
            if (_selectAllCommodities == value)
                return;

            _selectAllCommodities = value;
            RaisePropertyChanged(nameof(SelectAllCommodities));
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    /// <summary>
    /// The IsSelected flag on every item is cleared first, and then the selection collections are
    /// replaced with new empty ones and the select-all flags, period and dates are reset.
    /// </summary>
    protected override void ClearFilters()
    {
        foreach (var type in TestTypes)
            type.IsSelected = false;

        foreach (var commodity in Commodities)
            commodity.IsSelected = false;

        foreach (var location in ReaderLocations)
            location.IsSelected = false;
        
        SelectedTestTypes = [];
        SelectedCommodities = [];
        SelectedReaderLocations = [];
        SelectedPeriodType = null;
        SelectAllTestTypes = false;
        SelectAllCommodities = false;
        SelectAllLocations = false;
        FromDate = null;
        ToDate = null;
        UpdateIsClearFiltersButtonsEnabled();
    }

    public override async Task RefreshData()
    {
        // The select-all flags are read before any await, so newly added items take the state
        // these flags had when the refresh began.
        var isSelectedTestTypes = SelectAllTestTypes is true;
        var isSelectedCommodities = SelectAllCommodities is true;
      
        var tests = await GetTests(SelectedTestMode);
        var distinctTests = GetDistinctTests(tests);
        // Only names that are not already present are added, so existing items keep their
        // selection. For example, with TestTypes {A, B} and tests {B, C}, C is added here and A is
        // removed below.
        foreach (var test in distinctTests.Select(x => x.Name))
        {
            if (TestTypes.Any(x => x.Name == test))
                continue;

            TestTypes.Add(new SelectedTestType(test, isSelectedTestTypes));
        }

        // The names are copied into a list before anything is removed, because TestTypes cannot be
        // modified while it is being enumerated. Each removed item is also dropped from
        // SelectedTestTypes.
        foreach (var testItemToRemove in TestTypes
                     .Where(x => distinctTests.All(y => y.Name != x.Name))
                     .Select(x => new {TestName = x.Name}).ToList())
        {
            var test = TestTypes.FirstOrDefault(x => x.Name == testItemToRemove.TestName);
            if (test != null)
            {
                TestTypes.Remove(test);
                SelectedTestTypes.Remove(test);
            }
        }
       
        // Commodities are loaded after the test list is synced because they depend on which tests
        // are selected. The base refresh runs last.
        await LoadCommodities(isSelectedCommodities);
        await base.RefreshData();
    }

    private async Task LoadCommodities(bool isSelectedCommodities)
    {
        // The selected tests come from a lazy query, which is evaluated once by Any and again
        // inside GetCommodities.
        var selected = TestTypes.Where(x => x.IsSelected);
        IsCommodityEnabled = selected.Any();
        // ConfigureAwait(false) lets the rest of the method run off the UI thread, which is why
        // the AddRange below is marshalled back to it. Commodities are only added here: names
        // already present are skipped and nothing is removed.
        var distinctCommodities = await GetCommodities(SelectedTestMode, selected).ConfigureAwait(false);
        var commoditiesToAdd = new List<SelectedCommodity>();
        foreach (var commodity in distinctCommodities)
        {
            if (Commodities.Any(x => x.Name == commodity))
                continue;

            commoditiesToAdd.Add(new SelectedCommodity(commodity, isSelectedCommodities));
        }
        
        // Invoke the UI update on the UI thread
        Telerik.Windows.Controls.ViewModelBase.InvokeOnUIThread(() => Commodities.AddRange(commoditiesToAdd));
    }

    protected override async Task SelectionChangedTestType(object value)
    {
        // The first call after loading only clears the flag and changes nothing else.
        if (IsFirstLoad)
        {
            IsFirstLoad = false; // Set it to false after the first load
            return;
        }
        
        // A value that is not a list is ignored.
        if (value is not IList selectedItems)
            return;

        // Update Commodities based on selected test types
        SelectAllCommodities = false; // Reset SelectAll when test selection changes

        // Only load commodities if there are items selected
        if (selectedItems.Count == 0)
        {
            // With no tests selected, the commodity list is emptied and disabled.
            Commodities = [];
            IsCommodityEnabled = false;
            return;
        }

        var selectedTests = selectedItems.Cast<SelectedTestType>();
        IsCommodityEnabled = true;
        
        // The whole Commodities collection is replaced with fresh, unselected items built from the
        // commodities of the chosen tests.
        var distinctCommodities = await GetCommodities(SelectedTestMode, selectedTests);
        var commoditiesCollection = new RadObservableCollection<SelectedCommodity>();
        foreach (var commodity in distinctCommodities.Select(x => new SelectedCommodity(x)))
            commoditiesCollection.Add(commodity);
        
        Commodities = commoditiesCollection;
    }

    /// <summary>
    /// Returns one message when nothing is selected and an empty array otherwise.
    /// </summary>
    private string[] ValidateSelectedTestTypes()
    {
        return SelectedTestTypes.Count == 0 
            ? ["At least one test must be selected"] 
            : [];
    }

    private string[] ValidateSelectedCommodities()
    {
        return SelectedCommodities.Count == 0 
            ? ["At least one commodity/method must be selected"] 
            : [];
    }

    /// <summary>
    /// Both validators run, and ErrorsChanged is raised for both properties so bound controls
    /// refresh. The method returns true when any error exists.
    /// </summary>
    public override bool ValidateFilters()
    {
        InvokeValidations(ValidateSelectedTestTypes, ValidateSelectedCommodities);
        InvokeErrorsChanged(nameof(SelectedTestTypes));
        InvokeErrorsChanged(nameof(SelectedCommodities));

        return HasErrors;
    }

    /// <summary>
    /// Restores a saved graph's filters by writing backing fields directly and raising
    /// notifications by hand, so the clear-button state is computed once at the end. Items are
    /// added to the current selections rather than replacing them.
    /// </summary>
    public override async Task UpdateSelection(Graph graph)
    {
        if (graph.AreAllTestsSelected)
        {
            foreach (var test in TestTypes)
            {
                test.IsSelected = true;
                _selectedTestTypes.Add(test);
            }

            // The select-all flag becomes true only if at least one test was actually added. With
            // an empty TestTypes it stays false.
            _selectAllTestTypes = graph.AreAllTestsSelected && _selectedTestTypes.Count > 0;
            RaisePropertyChanged(nameof(SelectAllTestTypes));
        }
        else
        {
            // Saved test names that are missing from TestTypes are skipped without any error.
            foreach (var testType in graph.TestNames)
            {
                var test = TestTypes.FirstOrDefault(x => x.Name == testType);
                if (test != null)
                {
                    test.IsSelected = true;
                    _selectedTestTypes.Add(test);
                }
            }

            RaisePropertyChanged(nameof(SelectedTestTypes));
        }

        // Commodities are loaded only after the tests are selected, because the commodity query
        // uses the selected tests. Passing the all-commodities flag makes newly created items
        // start selected.
        await LoadCommodities(graph.AreAllCommoditiesSelected);

        // In this branch every item in Commodities is added to the selection, and IsSelected is
        // not set here.
        if (graph.AreAllCommoditiesSelected)
        {
            foreach (var commodity in Commodities)
            {
                _selectedCommodities.Add(commodity);
            }

            _selectAllCommodities = graph.AreAllCommoditiesSelected && _selectedCommodities.Count > 0;
            RaisePropertyChanged(nameof(SelectAllCommodities));
        }
        else
        {
            foreach (var commodity in graph.Commodities)
            {
                var commodityItem = Commodities.FirstOrDefault(x => x.Name == commodity);
                if (commodityItem != null)
                {
                    commodityItem.IsSelected = true;
                    _selectedCommodities.Add(commodityItem);
                }
            }

            RaisePropertyChanged(nameof(SelectedCommodities));
        }

        // Reader locations are restored either through the base class's select-all or by matching
        // each saved name.
        if (graph.AreAllLocationsSelected)
        {
            SelectAllReaderLocations();
        }
        else
        {
            foreach (var location in graph.ReaderLocations)
            {
                var readerLocation = ReaderLocations.FirstOrDefault(x => x.Name == location);
                if (readerLocation != null)
                {
                    readerLocation.IsSelected = true;
                    _selectedReaderLocations.Add(readerLocation);
                }
            }

            RaisePropertyChanged(nameof(SelectedReaderLocations));
        }

        // The dates are restored only for a custom period; for other periods they are left as they
        // are.
        if (graph.Period == GraphPeriod.Custom)
        {
            FromDate = graph.StartTime;
            ToDate = graph.EndTime;
        }
            
        // IsPeriodCustom is notified together with the period because it depends on it.
        _selectedPeriodType = new PeriodType(graph.Period, GetTimePeriodString(graph.Period));
        RaisePropertyChanged(nameof(SelectedPeriodType));
        RaisePropertyChanged(nameof(IsPeriodCustom));
        UpdateIsClearFiltersButtonsEnabled();
    }
    
    /// <summary>
    /// Produces an empty string when nothing is selected, "All (A, B)" with the localized word when
    /// select-all is on, and plain "A, B" otherwise.
    /// </summary>
    public override string GetSelectedTestTypesDisplay()
    {
        var selectedTestTypesString = string.Join(", ",
            SelectedTestTypes.Select(x => StringHelper.GetDataStringWithNullCheck(x.Name)));
       
        return SelectedTestTypes.Count == 0
            ? string.Empty
            : SelectAllTestTypes == true
                ? Localize.GetValue("All") + " (" + selectedTestTypesString + ")"
                : selectedTestTypesString;
    }
    
    /// <summary>
    /// Works like the test display, but each name is converted by the commodity helper first, and
    /// an empty selection shows "-".
    /// </summary>
    public override string GetSelectedCommoditiesDisplay()
    {
        var selectedCommoditiesString = string.Join(", ",
            SelectedCommodities.Select(x =>
                StringHelper.GetDataStringWithNullCheck(CommodityMethodLocalizationHelper.ConvertToString(x.Name))));
        
        return SelectedCommodities.Count == 0
            ? "-"
            : SelectAllCommodities == true
                ? Localize.GetValue("All") + " (" + selectedCommoditiesString + ")"
                : selectedCommoditiesString;
    }
    
    /// <summary>
    /// The button is enabled when any selection, period or date is set. The select-all flags are
    /// not considered.
    /// </summary>
    protected override void UpdateIsClearFiltersButtonsEnabled()
    {
        IsClearFiltersButtonsEnabled = SelectedTestTypes.Any() ||
                                       SelectedCommodities.Any() ||
                                       SelectedReaderLocations.Any() ||
                                       SelectedPeriodType != null ||
                                       FromDate != null ||
                                       ToDate != null;
    }
}
