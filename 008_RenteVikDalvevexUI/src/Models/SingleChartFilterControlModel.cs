using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Represents the view model for a chart with filters.
/// </summary>
public class SingleChartFilterControlModel : ChartFilterControlModel
{
    private SelectedTestType? _selectedTestType;

    private SelectedCommodity? _selectedCommodity;

    /// <summary>
    /// Initializes a new instance of the <see cref="SingleChartFilterControlModel" /> class.
    /// </summary>
    /// <param name="reportManager">The <see cref="IReportManager" /> instance.</param>
    /// <param name="graphType">The <see cref="GraphType" /> of the graph the instance handles.</param>
    public SingleChartFilterControlModel(IReportManager reportManager, GraphType graphType)
        : base(reportManager, graphType)
    {
        // Each filter property is paired with its validator. The keys are the property names that
        // the error notifications use.
        ErrorsByPropertyName.Add(nameof(SelectedTestType), ValidateSelectedTestType);
        ErrorsByPropertyName.Add(nameof(SelectedCommodity), ValidateSelectedCommodity);
    }

    /// <summary>
    /// Gets or sets the selected test type.
    /// </summary>
    public SelectedTestType? SelectedTestType
    {
        get
        {
            return _selectedTestType;
        }

        set
        {
            if (Equals(_selectedTestType, value))
            {
                return;
            }

            _selectedTestType = value;
            RaisePropertyChanged(nameof(SelectedTestType));
            // Every change to a filter re-evaluates whether the clear-filters buttons are enabled.
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    /// <summary>
    /// Gets or sets the selected commodity.
    /// </summary>
    public SelectedCommodity? SelectedCommodity
    {
        get
        {
            return _selectedCommodity;
        }

        set
        {
            if (Equals(_selectedCommodity, value))
            {
                return;
            }

            _selectedCommodity = value;
            RaisePropertyChanged(nameof(SelectedCommodity));
            UpdateIsClearFiltersButtonsEnabled();
        }
    }

    /// <summary>
    /// Refreshes the data for the test type and commodity dropdowns.
    /// </summary>
    public override async Task RefreshData()
    {
        // The rest of this method continues on the calling context, so the bound collections are
        // changed on the UI thread.
        var tests = await GetTests(SelectedTestMode);
        var distinctTests = GetDistinctTests(tests);

        // Only names not already listed are added, so existing entries keep their identity and the
        // current selection still matches one of them.
        foreach (var test in distinctTests.Select(x => x.Name))
        {
            if (TestTypes.Any(x => x.Name == test) == false)
            {
                TestTypes.Add(new SelectedTestType(test));
            }
        }

        // The stale names are copied to a list first, because TestTypes is modified inside the
        // loop.
        foreach (var t in TestTypes
                     .Where(x => distinctTests.Any(y => y.Name == x.Name) == false)
                     .Select(x => new { TestName = x.Name })
                     .ToList())
        {
            var testType = TestTypes.FirstOrDefault(x => x.Name == t.TestName);

            if (testType != null)
            {
                TestTypes.Remove(testType);
            }

            // A selected test that has left the list is cleared, so the selection never refers to
            // a removed entry.
            if (testType == SelectedTestType)
            {
                SelectedTestType = null;
            }
        }

        // Commodities load after the test list is reconciled, so a selection cleared above empties
        // and disables the commodity list.
        await LoadCommodities();

        await base.RefreshData();
    }

    /// <summary>
    /// Removes any <see cref="Test" />s that have been locked due to future reports having been completed for this test.
    /// </summary>
    /// <param name="tests">Enumeration of tests.</param>
    /// <returns>Distinct list of <see cref="Test" />s.</returns>
    protected override IReadOnlyList<Test> GetDistinctTests(IEnumerable<Test> tests)
    {
        var usableTests = new List<Test>();
        // Distinctness comes from the base class. Locked tests are dropped afterwards, so they
        // never reach the dropdown.
        usableTests.AddRange(base.GetDistinctTests(tests).Where(test => test.IsLocked == false));

        return usableTests;
    }

    private async Task LoadCommodities()
    {
        // With a test selected, commodities are only added and none are removed. With no test
        // selected, the list is emptied and disabled.
        if (SelectedTestType != null)
        {
            var commodities = await GetCommodities(SelectedTestMode, [SelectedTestType]).ConfigureAwait(false);
            var commoditiesToAdd = new List<SelectedCommodity>();

            foreach (var commodity in commodities)
            {
                if (Commodities.Any(x => x.Name == commodity) == false)
                {
                    commoditiesToAdd.Add(new SelectedCommodity(commodity));
                }
            }

            // The collection and flag changes are marshalled to the UI thread, because this may
            // run after a ConfigureAwait(false) continuation.
            InvokeOnUIThread(() =>
            {
                Commodities.AddRange(commoditiesToAdd);
                IsCommodityEnabled = true;
            });
        }
        else
        {
            InvokeOnUIThread(() =>
            {
                Commodities.Clear();
                IsCommodityEnabled = false;
            });
        }
    }

    /// <summary>
    /// Clears the filters applied to the model.
    /// </summary>
    protected override void ClearFilters()
    {
        SelectedReaderLocations = new RadObservableCollection<SelectedLocation>();
        SelectAllLocations = false;
        SelectedTestType = null;
        SelectedCommodity = null;
        SelectedPeriodType = null;
        FromDate = null;
        ToDate = null;
        UpdateIsClearFiltersButtonsEnabled();
    }

    /// <summary>
    /// Event handler for when the test type selection changes.
    /// </summary>
    /// <param name="value">The new value of the test type combo box.</param>
    /// <returns>A <see cref="Task" />.</returns>
    protected override async Task SelectionChangedTestType(object value)
    {
        // The first selection change after loading only clears the flag. Later changes reload the
        // commodities.
        if (IsFirstLoad)
        {
            IsFirstLoad = false;
            return;
        }

        // A null or non-test value leaves an empty, disabled commodity list.
        if (value is not SelectedTestType selectedTestType)
        {
            Commodities = new RadObservableCollection<SelectedCommodity>();
            IsCommodityEnabled = false;
            return;
        }

        IsCommodityEnabled = true;

        // Unlike LoadCommodities, this rebuilds the commodity list from scratch, dropping entries
        // from the previous test.
        var commodities = await GetCommodities(SelectedTestMode, [selectedTestType]);
        var commoditiesTemp = new RadObservableCollection<SelectedCommodity>();
        foreach (var commodity in commodities.Select(x => new SelectedCommodity(x)))
        {
            commoditiesTemp.Add(commodity);
        }

        Commodities = commoditiesTemp;
    }

    private string[] ValidateSelectedTestType()
    {
        if (SelectedTestType == null)
        {
            return new[] { "At least one test must be selected" };
        }

        return Array.Empty<string>();
    }

    private string[] ValidateSelectedCommodity()
    {
        if (SelectedCommodity == null)
        {
            return new[] { "At least one commodity/method must be selected" };
        }

        return Array.Empty<string>();
    }

    /// <summary>
    /// Validates the filters on the model.
    /// </summary>
    /// <returns>True if the filters have errors, otherwise false.</returns>
    public override bool ValidateFilters()
    {
        // The result is true when there are errors, the opposite of "valid".
        InvokeValidations(
            ValidateSelectedTestType,
            ValidateSelectedCommodity);

        // Both properties get ErrorsChanged even when only one failed, so both combo boxes refresh
        // their error display.
        if (HasErrors)
        {
            InvokeErrorsChanged(nameof(SelectedTestType));
            InvokeErrorsChanged(nameof(SelectedCommodity));
        }

        return HasErrors;
    }

    /// <summary>
    /// Updates the filter selection based on a supplied <see cref="Graph" />.
    /// </summary>
    /// <param name="graph">The graph to select filters off.</param>
    /// <returns>A <see cref="Task" />.</returns>
    public override async Task UpdateSelection(Graph graph)
    {
        // Only the first test and the first commodity of the graph are used, because this model
        // holds one selection of each.
        if (graph.TestNames.Count > 0)
        {
            string test = graph.TestNames[0];
            var selectedTestType = TestTypes.FirstOrDefault(x => x.Name == test);

            // A name missing from TestTypes gives null, which clears the selection.
            SelectedTestType = selectedTestType;
        }

        // Commodities for the newly selected test must load before the graph's commodity is
        // matched, since the lookup runs against Commodities.
        await LoadCommodities();

        if (graph.Commodities.Count > 0)
        {
            string commodity = graph.Commodities[0];
            var selectedCommmodity = Commodities.FirstOrDefault(x => x.Name == commodity);

            SelectedCommodity = selectedCommmodity;
        }

        if (graph.AreAllLocationsSelected)
        {
            SelectAllReaderLocations();
        }
        else
        {
            // Matching locations are added to the existing selection, and names missing from
            // ReaderLocations are skipped.
            foreach (string location in graph.ReaderLocations)
            {
                var selectedLocation = ReaderLocations.FirstOrDefault(x => x.Name == location);

                if (selectedLocation != null)
                {
                    selectedLocation.IsSelected = true;
                    _selectedReaderLocations.Add(selectedLocation);
                }
            }

            RaisePropertyChanged(nameof(SelectedReaderLocations));
        }

        // The dates are copied only for a custom period. Other periods leave FromDate and ToDate
        // unchanged.
        if (graph.Period == GraphPeriod.Custom)
        {
            FromDate = graph.StartTime;
            ToDate = graph.EndTime;
        }

        // The value goes to the field, not through SelectedPeriodType, so only the two
        // notifications below are raised for it.
        _selectedPeriodType = new PeriodType(graph.Period, GetTimePeriodString(graph.Period));
        RaisePropertyChanged(nameof(SelectedPeriodType));
        RaisePropertyChanged(nameof(IsPeriodCustom));

        UpdateIsClearFiltersButtonsEnabled();
    }

    /// <summary>
    /// Gets the selected test types for display on the report.
    /// </summary>
    /// <returns>The string to display.</returns>
    public override string GetSelectedTestTypesDisplay()
    {
        if (SelectedTestType == null)
        {
            return "-";
        }

        return StringHelper.GetDataStringWithNullCheck(SelectedTestType.Name);
    }

    /// <summary>
    /// Gets the selected commodities for display on the report.
    /// </summary>
    /// <returns>The string to display.</returns>
    public override string GetSelectedCommoditiesDisplay()
    {
        if (SelectedCommodity == null)
        {
            return "-";
        }

        return StringHelper.GetDataStringWithNullCheck(CommodityMethodLocalizationHelper.ConvertToString(SelectedCommodity.Name));
    }

    /// <summary>
    /// Updates whether the clear filter buttons are enabled.
    /// </summary>
    protected override void UpdateIsClearFiltersButtonsEnabled()
    {
        // True when any filter is set. The location term is true when at least one reader location
        // is selected.
        IsClearFiltersButtonsEnabled = (SelectedTestType != null)
                                           || (SelectedCommodity != null)
                                           || (!SelectedReaderLocations.Any() == false)
                                           || (SelectedPeriodType != null)
                                           || FromDate != null
                                           || ToDate != null;
    }
}
