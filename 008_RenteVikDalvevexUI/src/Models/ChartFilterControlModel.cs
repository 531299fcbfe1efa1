/*
 * A base view model for a chart filter panel. It reads the report manager's reports to fill the
 * test-type, reader-location and period choices, keeps the user's selections, and turns them into
 * display strings. The constructor picks a test mode from the graph type, and GetTests and
 * GetCommodities filter reports by that mode. Load runs from the Loaded command until it has once
 * finished. If SetIsNewGraph(true) was called before it, Load ends by applying default selections.
 * Derived classes supply clearing, test-type handling, validation, commodity and test-type
 * display, and the clear-button state, which most selection setters recompute after they change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;

namespace RenteVik.Dalvevex.UI.Models
{
    /// <summary>
    /// Derived panels must implement the abstract members; UpdateIsClearFiltersButtonsEnabled is
    /// called from setters, so it must cope with any partly filled state.
    /// </summary>
    public abstract class ChartFilterControlModel : ErrorViewModelBase
    {
        private readonly IReportManager _reportManager;
        /// <summary>
        /// Null means GetTests and GetCommodities skip the test-mode filter and use every
        /// non-archived report.
        /// </summary>
        protected readonly TestMode? SelectedTestMode;


        /// <summary>
        /// Set from outside through SetFirstLoad and SetIsNewGraph; IsNewGraph is reset to false
        /// once the default selections have been applied.
        /// </summary>
        protected bool IsFirstLoad;
        protected bool IsNewGraph;
        /// <summary>
        /// Becomes true only after every await in Load completes, so if Load throws, the next
        /// Loaded event runs it again.
        /// </summary>
        private bool _initialLoadDone = false;

        private RadObservableCollection<SelectedTestType> _testTypes = new RadObservableCollection<SelectedTestType>();
        private RadObservableCollection<SelectedCommodity> _commodities = new RadObservableCollection<SelectedCommodity>();
        private RadObservableCollection<SelectedLocation> _readerLocations = new RadObservableCollection<SelectedLocation>();
        private AsyncRelayCommand<object> _selectionChangedTestTypeCommand;
        private RelayCommand<PeriodType> _selectionChangedPeriodTypeCommand;

        public RadObservableCollection<SelectedTestType> TestTypes
        {
            get => _testTypes;
            set
            {
                if (Equals(_testTypes, value))
                    return;

                _testTypes = value;
                RaisePropertyChanged(nameof(TestTypes));
            }
        }

        public RadObservableCollection<SelectedCommodity> Commodities
        {
            get => _commodities;
            set
            {
                if (Equals(_commodities, value))
                    return;

                _commodities = value;
                RaisePropertyChanged(nameof(Commodities));
            }
        }
        public RadObservableCollection<SelectedLocation> ReaderLocations
        {
            get => _readerLocations; 
            set
            {
                if (Equals(_readerLocations, value))
                    return;

                _readerLocations = value;
                RaisePropertyChanged(nameof(ReaderLocations));
            }
        }
        /// <summary>
        /// Its backing field has no initializer, so this is null until Load assigns it.
        /// </summary>
        public RadObservableCollection<PeriodType> PeriodTypes 
        {
            get => _periodTypes; 
            set
            {
                if (Equals(_periodTypes, value))
                    return;

                _periodTypes = value;
                RaisePropertyChanged(nameof(PeriodTypes));
            }
        }

        /// <summary>
        /// SelectAllReaderLocations fills the backing collection in place, so that path raises no
        /// change notification for this property.
        /// </summary>
        public RadObservableCollection<SelectedLocation> SelectedReaderLocations
        {
            get => _selectedReaderLocations;
            set
            {
                if (Equals(_selectedReaderLocations, value))
                    return;

                _selectedReaderLocations = value;
                RaisePropertyChanged(nameof(SelectedReaderLocations));
                UpdateIsClearFiltersButtonsEnabled();
            }
        }


        #region Commands

        public AsyncRelayCommand LoadedCommand { get; }
        /// <summary>
        /// Settable so a derived panel can swap in its own command; the setter raises a change
        /// notification so bindings pick it up.
        /// </summary>
        public AsyncRelayCommand<object> SelectionChangedTestTypeCommand
        {
            get => _selectionChangedTestTypeCommand;
            set
            {
                if (Equals(_selectionChangedTestTypeCommand, value))
                    return;

                _selectionChangedTestTypeCommand = value;
                RaisePropertyChanged(nameof(SelectionChangedTestTypeCommand));
            }
        }
        public RelayCommand ClearFiltersCommand { get; }
        public RelayCommand<PeriodType> SelectionChangedPeriodTypeCommand
        {
            get => _selectionChangedPeriodTypeCommand;
            set
            {
                if (Equals(_selectionChangedPeriodTypeCommand, value))
                    return;

                _selectionChangedPeriodTypeCommand = value;
                RaisePropertyChanged(nameof(SelectionChangedPeriodTypeCommand));
            }
        }

        #endregion Commands

        protected PeriodType _selectedPeriodType;
        public PeriodType SelectedPeriodType
        {
            get => _selectedPeriodType; set
            {
                if (_selectedPeriodType == value)
                    return;

                _selectedPeriodType = value;
                // IsPeriodCustom is computed from this property and has no setter, so its
                // notification has to be raised here.
                RaisePropertyChanged("IsPeriodCustom");
                RaisePropertyChanged(nameof(SelectedPeriodType));
                UpdateIsClearFiltersButtonsEnabled();
            }
        }

        #region TimePeriod

        private DateTime? _fromDate;
        [TypeConverter(typeof(DateTimeTypeConverter))]
        public DateTime? FromDate
        {
            get => _fromDate; set
            {
                if (_fromDate == value)
                    return;

                _fromDate = value;
                RaisePropertyChanged(nameof(FromDate));
                UpdateIsClearFiltersButtonsEnabled();
            }
        }

        private DateTime? _toDate;
        [TypeConverter(typeof(DateTimeTypeConverter))]
        public DateTime? ToDate
        {
            get => _toDate; set
            {
                if (_toDate == value)
                    return;

                _toDate = value;
                RaisePropertyChanged(nameof(ToDate));
                UpdateIsClearFiltersButtonsEnabled();
            }
        }

        private bool _isCommodityEnabled;
        public bool IsCommodityEnabled
        {
            get => _isCommodityEnabled;
            set
            {
                if (_isCommodityEnabled == value)
                    return;

                _isCommodityEnabled = value;
                RaisePropertyChanged(nameof(IsCommodityEnabled));
            }
        }

        /// <summary>
        /// A one-shot flag: the next period-selection change is ignored and the flag resets itself.
        /// </summary>
        private bool _avoidPeriodTypeChanged;
        private RadObservableCollection<PeriodType> _periodTypes;

        public bool IsPeriodCustom
        {
            // A null selection gives null compared with Custom, which is false.
            get => SelectedPeriodType?.Period == GraphPeriod.Custom;
        }

        /// <summary>
        /// A single instance that SelectAllReaderLocations clears and refills, so bindings to it
        /// see the items change in place.
        /// </summary>
        protected RadObservableCollection<SelectedLocation> _selectedReaderLocations = [];
        public bool? SelectAllLocations
        {
            get => _selectAllLocations;
            set
            {
                if (_selectAllLocations == value)
                    return;

                _selectAllLocations = value;
                RaisePropertyChanged(nameof(SelectAllLocations));
                UpdateIsClearFiltersButtonsEnabled();
            }
        }
        /// <summary>
        /// Nullable so a view can show an indeterminate state; RefreshData treats null as false.
        /// </summary>
        protected bool? _selectAllLocations = false;

        protected bool _isClearFiltersButtonsEnabled;
        public bool IsClearFiltersButtonsEnabled
        {
            get => _isClearFiltersButtonsEnabled;
            set
            {
                if (_isClearFiltersButtonsEnabled == value)
                    return;

                _isClearFiltersButtonsEnabled = value;
                RaisePropertyChanged(nameof(IsClearFiltersButtonsEnabled));
            }
        }


        #endregion TimePeriod

        protected ChartFilterControlModel(IReportManager reportManager, GraphType graphType)
        {
            _reportManager = reportManager;
            // Picks the test mode that filters reports for this graph type. Comparison graphs and
            // the dashboard's general analytics filter on no mode, and an unlisted graph type throws.
            SelectedTestMode = graphType switch
            {
                GraphType.Mycotoxin => TestMode.Mtx,
                GraphType.Gmo => TestMode.Gmo,
                GraphType.Allergen or GraphType.AllergenResultVsTime => TestMode.All,
                GraphType.Generic or GraphType.ResultAcceptance => null,
                GraphType.Comparison => null,
                GraphType.Stability => TestMode.StabilityTest,
                GraphType.Satellite => TestMode.Satellite,
                GraphType.Radar => TestMode.Echo,
                _ => throw new ArgumentOutOfRangeException(nameof(graphType), graphType, null)
            };

            // Binds each command to its handler; test-type changes go to the abstract
            // SelectionChangedTestType.
            LoadedCommand = new AsyncRelayCommand(Load);
            ClearFiltersCommand = new RelayCommand(ClearFilters);
            SelectionChangedTestTypeCommand = new AsyncRelayCommand<object>(SelectionChangedTestType);
            SelectionChangedPeriodTypeCommand = new RelayCommand<PeriodType>(SelectionChangedPeriodType);

            // Replaces the command created above with a guarded one, so a repeated Loaded event
            // does nothing once Load has finished.
            LoadedCommand = new AsyncRelayCommand(async () =>
            {
                if (_initialLoadDone)
                    return;
                await Load();
            });
        }

        public async Task Load()
        {
            var tests = await GetTests(SelectedTestMode);
            // Tests are deduplicated by name. For example, Test1 "A", Test2 "A" and Test3 "B" on
            // the reports give two entries, A and B, each unselected.
            var distinctTests = GetDistinctTests(tests);
            TestTypes = new RadObservableCollection<SelectedTestType>(distinctTests.Select(x => new SelectedTestType(x.Name)));

            var locations = await GetLocations();
            // When no location comes back, the current collection stays, which at first is the
            // empty one from the field initializer.
            if (locations.Any())
                ReaderLocations = new RadObservableCollection<SelectedLocation>(locations.Select(x => new SelectedLocation(x)));

            // One entry for each GraphPeriod value, named through GetTimePeriodString; a value it
            // does not map gets an empty name.
            PeriodTypes = new RadObservableCollection<PeriodType>(Enum.GetValues<GraphPeriod>().Select(x => new PeriodType(x, GetTimePeriodString(x))));

            await InitializeDefaultSelections();

            _initialLoadDone = true; // Mark initial load as done
        }

        /// <summary>
        /// Only adds locations not yet listed, matched by name; none are removed. A new entry is
        /// pre-checked when SelectAllLocations is true, but it is not added to
        /// SelectedReaderLocations here.
        /// </summary>
        public virtual async Task RefreshData()
        {
            bool isSelectedLocations = SelectAllLocations ?? false;

            var newLocations = await GetLocations();

            foreach (var location in newLocations)
            {
                if (ReaderLocations.Any(x => x.Name == location))
                    continue;

                ReaderLocations.Add(new SelectedLocation(location, isSelectedLocations));
            }
        }


        public void SetFirstLoad(bool value)
        {
            IsFirstLoad = value;
        }

        public void SetIsNewGraph(bool value)
        {
            IsNewGraph = value;
        }

        /// <summary>
        /// Lets a caller that sets the period from code stop the next selection-changed event from
        /// clearing FromDate and ToDate.
        /// </summary>
        public void SetAvoidPeriodTypeChanged(bool avoidPeriodTypeChanged)
        {
            _avoidPeriodTypeChanged = avoidPeriodTypeChanged;
        }

        private async Task InitializeDefaultSelections()
        {
            if (IsNewGraph)
            {
                // Waits 2.5 seconds, then checks every known reader location and picks Last month.
                // The period is null when the list is empty, and also when no entry has LastMonth.
                await Task.Delay(2500);
                SelectAllReaderLocations();

                SelectedPeriodType = PeriodTypes.Any()
                    ? PeriodTypes.FirstOrDefault(x => x.Period == GraphPeriod.LastMonth)
                    : null;

                // Resetting the flag means the defaults are applied only once for each
                // SetIsNewGraph(true).
                IsNewGraph = false;
            }
        }

        protected abstract void ClearFilters();

        protected abstract Task SelectionChangedTestType(object value);

        private void SelectionChangedPeriodType(PeriodType type)
        {
            if (_avoidPeriodTypeChanged)
            {
                _avoidPeriodTypeChanged = false;
                return;
            }

            // Leaving Custom, or clearing the selection, drops the custom dates. Each assignment
            // runs UpdateIsClearFiltersButtonsEnabled through the date setters.
            if (type is null || type.Period != GraphPeriod.Custom)
            {
                FromDate = null;
                ToDate = null;
            }
        }

        public abstract Task UpdateSelection(Graph graph);

        /// <summary>
        /// Marks every reader location selected and mirrors them into the shared selected
        /// collection.
        /// </summary>
        protected void SelectAllReaderLocations()
        {
            _selectedReaderLocations.Clear();

            foreach (SelectedLocation location in ReaderLocations)
            {
                location.IsSelected = true;
                _selectedReaderLocations.Add(location);
            }

            // With no reader locations, SelectAllLocations ends up false rather than true.
            SelectAllLocations = _selectedReaderLocations.Count > 0;
        }
        /// <summary>
        /// Collects, from the non-archived reports of the given mode, all non-null Test1 values,
        /// then all Test2, then all Test3. Duplicates are kept for GetDistinctTests to remove.
        /// </summary>
        protected async Task<IReadOnlyList<Test>> GetTests(TestMode? testMode)
        {
            var reports = (await _reportManager.GetReports()).Where(x => !x.IsArchived);

            if (testMode is not null)
                reports = reports.Where(x => x.TestMode == testMode);

            var tests = new List<Test>();
            tests.AddRange(
                reports.Where(x => x.Test1 is not null).Select(x => x.Test1 ?? throw new NullReferenceException()).Concat(
                reports.Where(x => x.Test2 is not null).Select(x => x.Test2 ?? throw new NullReferenceException())).Concat(
                reports.Where(x => x.Test3 is not null).Select(x => x.Test3 ?? throw new NullReferenceException())));

            return tests;
        }

        /// <summary>
        /// Returns the distinct commodities of the non-archived reports that have any test whose
        /// name matches one of selectedTestTypes. Every item passed counts, whatever its IsSelected
        /// state, so callers pass only the chosen ones. For example, selecting "A" when two reports
        /// with commodity "Wheat" contain test A gives one "Wheat", and an empty selection gives an
        /// empty list.
        /// </summary>
        protected async Task<IReadOnlyList<string>> GetCommodities(TestMode? testMode, IEnumerable<SelectedTestType> selectedTestTypes)
        {
            var reports = (await _reportManager.GetReports()).Where(x => !x.IsArchived);

            if (testMode is not null)
                reports = reports.Where(x => x.TestMode == testMode);

            var tests = new List<string>();
            tests.AddRange(
                reports.Where(x => (x.Test1 is not null && selectedTestTypes.Any(y => y.Name == x.Test1.Name)) ||
                                   (x.Test2 is not null && selectedTestTypes.Any(y => y.Name == x.Test2.Name)) ||
                                   (x.Test3 is not null && selectedTestTypes.Any(y => y.Name == x.Test3.Name))).Select(x => x.Commodity).Distinct());

            return tests;
        }

        /// <summary>
        /// Keeps the first test seen for each name, in input order; derived panels can override the
        /// rule.
        /// </summary>
        protected virtual IReadOnlyList<Test> GetDistinctTests(IEnumerable<Test> tests)
        {
            var distinctTests = new List<Test>();
            distinctTests.AddRange(tests.DistinctBy(x => x.Name));
            return distinctTests;
        }

        /// <summary>
        /// Unlike GetTests, this takes every report, archived ones included, with no test-mode
        /// filter.
        /// </summary>
        private async Task<IEnumerable<string>> GetLocations()
        {
            var reports = await _reportManager.GetReports();

            return reports.Select(x => x.ReaderLocation).Distinct();
        }

        /// <summary>
        /// Maps each period to its localized label key; any other value gives an empty string.
        /// </summary>
        protected static string GetTimePeriodString(GraphPeriod period)
        {
            return period switch
            {
                GraphPeriod.Custom => Localize.GetValue("Custom"),
                GraphPeriod.LastWeek => Localize.GetValue("LastWeek"),
                GraphPeriod.LastMonth => Localize.GetValue("LastMonth"),
                GraphPeriod.LastQuarter => Localize.GetValue("LastQuarter"),
                GraphPeriod.LastYear => Localize.GetValue("LastYear"),
                _ => string.Empty
            };
        }

        public abstract bool ValidateFilters();

        /// <summary>
        /// Joins the selected names with ", " and prefixes the localized "All" when
        /// SelectAllLocations is true. For example, North and South selected with all checked give
        /// "All (North, South)"; with it false or null they give "North, South"; with none selected
        /// the result is empty.
        /// </summary>
        public string GetSelectedReaderLocationsDisplay()
        {
            string selectedReaders = string.Join(", ", SelectedReaderLocations.Select(x => x.Name.GetDataStringWithNullCheck()));
            return SelectedReaderLocations.Count == 0 ? string.Empty : SelectAllLocations == true ? Localize.GetValue("All") + " (" + selectedReaders + ")" : selectedReaders;
        }
        public string GetSelectedTimePeriodDisplay()
        {
            if (SelectedPeriodType == null)
                return string.Empty;

            // The start and end come from the period, and for Custom also from FromDate and
            // ToDate. Both are printed as short dates in the installed UI culture, not the current
            // culture.
            var (start, end) = TimePeriodUtilities.GetTimePeriod(SelectedPeriodType.Period, FromDate, ToDate);
            return $"{SelectedPeriodType.Name} ({start.ToString("d", System.Globalization.CultureInfo.InstalledUICulture)} - {end.ToString("d", System.Globalization.CultureInfo.InstalledUICulture)})";
        }
        public abstract string GetSelectedTestTypesDisplay();
        public abstract string GetSelectedCommoditiesDisplay();

        /// <summary>
        /// Called by the period, date, location and select-all setters after each change.
        /// </summary>
        protected abstract void UpdateIsClearFiltersButtonsEnabled();
    }

    /// <summary>
    /// A checkable test-type entry, identified by its name, that filter lists bind to.
    /// </summary>
    public class SelectedTestType : ViewModelBase, ISelected
    {
        /// <summary>
        /// Leaves Name null and IsSelected false; the public constructors chain through it.
        /// </summary>
        protected SelectedTestType()
        {

        }

        public SelectedTestType(string name) : this()
        {
            Name = name;
        }

        public SelectedTestType(string name, bool isSelected) : this(name)
        {
            IsSelected = isSelected;
        }

        public bool IsSelected
        {
            get => _isSelected; set
            {
                if (_isSelected == value)
                    return;

                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }
        private bool _isSelected;

        public string Name
        {
            get => _name; set
            {
                // An ordinal comparison, so a name that differs only in case counts as a change
                // and raises a notification.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }
        private string _name;
    }
}
