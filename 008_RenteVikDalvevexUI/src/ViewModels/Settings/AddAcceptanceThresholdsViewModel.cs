/*
 * Drives a two-step dialog for setting acceptance thresholds on one test. In the first step the
 * user picks an analyte type from three fixed test modes, then a test type and then a commodity.
 * The test types and commodities are filtered from `Tests`, which `LoadedCommand` fills.
 * Commodities are shown as localized strings, and a map turns them back into the stored values.
 * `Next` validates the three choices, finds the matching test and clones it. It wraps the clone's
 * lower and upper thresholds in bindable values whose edits write back to the clone and refresh
 * the primary-range control. `Add` validates the thresholds, saves the clone through
 * `IReportManager` and closes the hosting window with a positive dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Range = RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy.Range;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// Validation comes from `ErrorViewModelBase`: the constructor registers one validator per
/// selection property, and `Next` and `Add` run validators explicitly before doing any work.
/// </summary>
public class AddAcceptanceThresholdsViewModel : ErrorViewModelBase, IAddAcceptanceThresholdsViewModel,
    ITransientDependency
{
    /// <summary>
    /// Supplies the full test list in `Load` and persists the edited test in `Add`.
    /// </summary>
    private readonly IReportManager _reportManager;
    private bool _isSecondStepVisible;
    private bool _isTestTypeEnabled;
    private bool _isCommodityEnabled;
    private AnalyteType _selectedAnalyteType;
    private TestType _selectedTestType;
    private string _selectedCommodity;
    private Test _selectedTest;
    /// <summary>
    /// View model for the primary-range threshold control; stays null when the selected test has no
    /// ranges.
    /// </summary>
    private AcceptanceThresholdsControlViewModel _firstThreshold;
    private RadObservableCollection<AnalyteType> _analyteTypes;
    private RadObservableCollection<TestType> _testTypes;
    private RadObservableCollection<string> _commodities;
    /// <summary>
    /// Every cascading filter and the lookup in `Next` read this list, so it must be loaded before
    /// any selection-change command runs.
    /// </summary>
    private IReadOnlyList<Test> _tests;
    private AsyncRelayCommand<DependencyObject> _addCommand;
    private RelayCommand _backCommand;
    private RelayCommand _nextCommand;
    private RelayCommand _selectionChangedAnalyteTypeCommand;
    private RelayCommand _selectionChangedTestTypeCommand;
    private RelayCommand _selectionChangedCommodityCommand;
    /// <summary>
    /// Recreated on each call to `Next`, together with their change handlers and validators.
    /// </summary>
    private LazyBindableDoubleString _lowerThreshold;
    private LazyBindableDoubleString _upperThreshold;
    /// <summary>
    /// Maps a localized commodity label back to the commodity value stored on the tests; rebuilt on
    /// every test-type change.
    /// </summary>
    private Dictionary<string, string> _commodityTranslationToOriginalMap;
    
    public bool IsSecondStepVisible
    {
        get => _isSecondStepVisible;

        set
        {
            if (_isSecondStepVisible == value) return;

            _isSecondStepVisible = value;

            RaisePropertyChanged(nameof(IsSecondStepVisible));
        }
    }

    /// <summary>
    /// False when no test is selected, because the null-conditional yields null and the pattern
    /// fails.
    /// </summary>
    public bool IsAllergensType => SelectedTest?.TestMode is TestMode.All;
    public bool IsLocked => SelectedTest?.IsLocked ?? false;

    public bool IsTestTypeEnabled
    {
        get => _isTestTypeEnabled;

        set
        {
            if (_isTestTypeEnabled == value) return;

            _isTestTypeEnabled = value;

            RaisePropertyChanged(nameof(IsTestTypeEnabled));
        }
    }

    public bool IsCommodityEnabled
    {
        get => _isCommodityEnabled;

        set
        {
            if (_isCommodityEnabled == value) return;

            _isCommodityEnabled = value;

            RaisePropertyChanged(nameof(IsCommodityEnabled));
        }
    }

    /// <summary>
    /// A null `Ranges.Count` from the null-conditional compares as false, so a missing test hides
    /// the range.
    /// </summary>
    public bool IsFirstRangeVisible => SelectedTest?.Ranges.Count > 0;
    /// <summary>
    /// True both when no test is selected and when the selected test is unlocked, since null is not
    /// equal to true.
    /// </summary>
    public bool AreThresholdsEnabled => SelectedTest?.IsLocked != true;

    public AnalyteType SelectedAnalyteType
    {
        get => _selectedAnalyteType;

        set
        {
            if (Equals(_selectedAnalyteType, value)) return;

            _selectedAnalyteType = value;

            RaisePropertyChanged(nameof(SelectedAnalyteType));
        }
    }

    public TestType SelectedTestType
    {
        get => _selectedTestType;

        set
        {
            if (Equals(_selectedTestType, value)) return;

            _selectedTestType = value;

            RaisePropertyChanged(nameof(SelectedTestType));
        }
    }

    public string SelectedCommodity
    {
        get => _selectedCommodity;

        set
        {
            if (_selectedCommodity == value) return;

            _selectedCommodity = value;

            RaisePropertyChanged(nameof(SelectedCommodity));
        }
    }

    public Test SelectedTest
    {
        get => _selectedTest;

        set
        {
            if (Equals(_selectedTest, value)) return;

            _selectedTest = value;
            // The derived flags above are computed from `SelectedTest`, so their change
            // notifications are raised here with it.
            RaisePropertyChanged(nameof(IsAllergensType));
            RaisePropertyChanged(nameof(IsLocked));
            RaisePropertyChanged(nameof(IsFirstRangeVisible));
            RaisePropertyChanged(nameof(AreThresholdsEnabled));
            RaisePropertyChanged(nameof(SelectedTest));
        }
    }

    public AcceptanceThresholdsControlViewModel FirstThreshold
    {
        get => _firstThreshold;

        set
        {
            if (Equals(_firstThreshold, value)) return;

            _firstThreshold = value;

            RaisePropertyChanged(nameof(FirstThreshold));
        }
    }
        
    public RadObservableCollection<AnalyteType> AnalyteTypes
    {
        get => _analyteTypes;

        set
        {
            if (Equals(_analyteTypes, value))
            {
                return;
            }

            _analyteTypes = value;

            RaisePropertyChanged(nameof(AnalyteTypes));
        }
    }

    public RadObservableCollection<TestType> TestTypes
    {
        get => _testTypes;

        set
        {
            if (Equals(_testTypes, value)) return;

            _testTypes = value;

            RaisePropertyChanged(nameof(TestTypes));
        }
    }
        
    public RadObservableCollection<string> Commodities
    {
        get => _commodities;

        set
        {
            if (Equals(_commodities, value)) return;

            _commodities = value;

            RaisePropertyChanged(nameof(Commodities));
        }
    }

    public IReadOnlyList<Test> Tests
    {
        get => _tests;

        set
        {
            if (Equals(_tests, value)) return;

            _tests = value;

            RaisePropertyChanged(nameof(Tests));
        }
    }

    /// <summary>
    /// Get-only and assigned once in the constructor, unlike the other commands which have
    /// notifying setters.
    /// </summary>
    public AsyncRelayCommand LoadedCommand { get; }

    public AsyncRelayCommand<DependencyObject> AddCommand
    {
        get => _addCommand;

        set
        {
            if (Equals(_addCommand, value)) return;

            _addCommand = value;

            RaisePropertyChanged(nameof(AddCommand));
        }
    }

    public RelayCommand BackCommand
    {
        get => _backCommand;

        set
        {
            if (Equals(_backCommand, value)) return;

            _backCommand = value;

            RaisePropertyChanged(nameof(BackCommand));
        }
    }

    public RelayCommand NextCommand
    {
        get => _nextCommand;

        set
        {
            if (Equals(_nextCommand, value)) return;

            _nextCommand = value;

            RaisePropertyChanged(nameof(NextCommand));
        }
    }

    public RelayCommand SelectionChangedAnalyteTypeCommand
    {
        get => _selectionChangedAnalyteTypeCommand;

        set
        {
            if (Equals(_selectionChangedAnalyteTypeCommand, value)) return;

            _selectionChangedAnalyteTypeCommand = value;

            RaisePropertyChanged(nameof(SelectionChangedAnalyteTypeCommand));
        }
    }

    public RelayCommand SelectionChangedTestTypeCommand
    {
        get => _selectionChangedTestTypeCommand;

        set
        {
            if (Equals(_selectionChangedTestTypeCommand, value)) return;

            _selectionChangedTestTypeCommand = value;

            RaisePropertyChanged(nameof(SelectionChangedTestTypeCommand));
        }
    }

        
    public RelayCommand SelectionChangedCommodityCommand
    {
        get => _selectionChangedCommodityCommand;

        set
        {
            if (Equals(_selectionChangedCommodityCommand, value)) return;

            _selectionChangedCommodityCommand = value;

            RaisePropertyChanged(nameof(SelectionChangedCommodityCommand));
        }
    }

    public LazyBindableDoubleString LowerThreshold
    {
        get => _lowerThreshold;

        set
        {
            if (Equals(_lowerThreshold, value)) return;

            _lowerThreshold = value;

            RaisePropertyChanged(nameof(LowerThreshold));
        }
    }

    public LazyBindableDoubleString UpperThreshold
    {
        get => _upperThreshold;

        set
        {
            if (Equals(_upperThreshold, value)) return;

            _upperThreshold = value;

            RaisePropertyChanged(nameof(UpperThreshold));
        }
    }

    private Dictionary<string, string> CommodityTranslationToOriginalMap
    {
        get => _commodityTranslationToOriginalMap;
        set
        {
            if (Equals(_commodityTranslationToOriginalMap, value)) return;

            _commodityTranslationToOriginalMap = value;

            RaisePropertyChanged(nameof(CommodityTranslationToOriginalMap));
        }
    }

    /// <summary>
    /// Analyte types are built synchronously here, while tests arrive later through
    /// `LoadedCommand`. Each validator is registered under the name of the property it checks.
    /// </summary>
    public AddAcceptanceThresholdsViewModel(IReportManager reportManager)
    {
        _reportManager = reportManager;

        IsSecondStepVisible = false;

        GetAnalyteTypes();

        LoadedCommand = new AsyncRelayCommand(Load);
        AddCommand = new AsyncRelayCommand<DependencyObject>(Add);
        BackCommand = new RelayCommand(Back);
        NextCommand = new RelayCommand(Next);
        SelectionChangedAnalyteTypeCommand = new RelayCommand(SelectionChangedAnalyteType);
        SelectionChangedTestTypeCommand = new RelayCommand(SelectionChangedTestType);
        SelectionChangedCommodityCommand = new RelayCommand(SelectionChangedCommodity);

        ErrorsByPropertyName.Add(nameof(SelectedAnalyteType), ValidateSelectedAnalyteType);
        ErrorsByPropertyName.Add(nameof(SelectedTestType), ValidateSelectedTestType);
        ErrorsByPropertyName.Add(nameof(SelectedCommodity), ValidateSelectedCommodity);
    }

    /// <summary>
    /// Builds three fixed entries, one per test mode; their names are localized once, when the view
    /// model is constructed.
    /// </summary>
    private void GetAnalyteTypes()
    {
        var analyteTypes = new List<AnalyteType>
        {
            new()
            {
                TestMode = TestMode.Mtx,
                Name = Localize.GetValue("TestMode_MTX"),
            },
            new()
            {
                TestMode = TestMode.Gmo,
                Name = Localize.GetValue("TestMode_GMO"),
            },
            new()
            {
                TestMode = TestMode.All,
                Name = Localize.GetValue("TestMode_ALL"),
            },
        };

        var analytesTypesCollection = new RadObservableCollection<AnalyteType>();

        foreach (var type in analyteTypes)
        {
            analytesTypesCollection.Add(type);
        }

        AnalyteTypes = analytesTypesCollection;
    }

    /// <summary>
    /// Replaces the whole list; the selection-change handlers filter it afterwards.
    /// </summary>
    private async Task Load()
    {
        Tests = await _reportManager.GetTests();
    }

    /// <summary>
    /// Returns to the first step but keeps `SelectedTest` and the threshold wrappers; the next
    /// `Next` replaces them all.
    /// </summary>
    private void Back()
    {
        IsSecondStepVisible = false;

        RaisePropertyChanged(nameof(IsSecondStepVisible));
    }

    /// <summary>
    /// Stops at the first-step validation, so the lookup below runs only when an analyte type, a
    /// test type and a commodity are all set.
    /// </summary>
    public void Next()
    {
        var hasError = CallValidationNextButton();

        if (hasError)
        {
            return;
        }

        // Falls back to the displayed string when no map exists or the label is not a key in it.
        var originalCommodity = CommodityTranslationToOriginalMap != null &&
                                 CommodityTranslationToOriginalMap.TryGetValue(SelectedCommodity, out var original)
            ? original
            : SelectedCommodity;

        // `First` throws `InvalidOperationException` when no test matches all three criteria. All
        // later edits go to the object returned by `Clone`, not to the entry held in `Tests`.
        SelectedTest = (Test)Tests
            .First(x => x.TestMode == SelectedAnalyteType.TestMode &&
                        x.Name == SelectedTestType.Name &&
                        x.Commodity == originalCommodity)
            .Clone();

        SelectedTest.IsEnabled = true;

        LowerThreshold = new LazyBindableDoubleString(SelectedTest.LowerThreshold);

        // Only `DoubleValue` changes are copied to the test, and each one re-runs
        // `UpdateThreshold` so the range control reflects the new limit.
        LowerThreshold.PropertyChanged += (sender, args) =>
        {
            if (args.PropertyName == nameof(LazyBindableDoubleString.DoubleValue))
            {
                SelectedTest.LowerThreshold = LowerThreshold.DoubleValue;

                UpdateThreshold();
            }
        };

        UpperThreshold = new LazyBindableDoubleString(SelectedTest.UpperThreshold);

        UpperThreshold.PropertyChanged += (sender, args) =>
        {
            if (args.PropertyName == nameof(LazyBindableDoubleString.DoubleValue))
            {
                SelectedTest.UpperThreshold = UpperThreshold.DoubleValue;

                UpdateThreshold();
            }
        };

        // Validators are keyed by `StringValue`, the property the input text binds to, so their
        // errors show on that field.
        LowerThreshold.ErrorsByPropertyName.Add(nameof(LazyBindableDoubleString.StringValue),
            ValidateWarningThreshold);

        UpperThreshold.ErrorsByPropertyName.Add(nameof(LazyBindableDoubleString.StringValue),
            ValidateRejectionThreshold);

        // Order matters: `AddDefaultRangeIfEmpty` must run before `InitializeThreshold`, which
        // reads `IsFirstRangeVisible` and the primary range it may add.
        IsSecondStepVisible = true;

        UpdatePropertiesBeforeSecondStep();

        AddDefaultRangeIfEmpty();

        InitializeThreshold();
    }

    /// <summary>
    /// Only locked tests without ranges get a default primary range from zero to twice the upper
    /// threshold. For example, an upper threshold of 5 gives the range 0 to 10. Unlocked tests
    /// without ranges get none, so `FirstThreshold` stays null.
    /// </summary>
    private void AddDefaultRangeIfEmpty()
    {
        if (IsLocked && SelectedTest.Ranges.Count == 0)
        {
            SelectedTest.Ranges.Add(new TestRange
            {
                Id = Guid.NewGuid(),
                RangeStart = 0,
                RangeEnd = SelectedTest.UpperThreshold * 2,
                IsPrimary = true,
                TestId = SelectedTest.Id,
            });

            RaisePropertyChanged(nameof(IsFirstRangeVisible));
        }
    }

    private void InitializeThreshold()
    {
        // Takes the first primary range, or the default of `Range` if none is primary. `.Value`
        // throws if a primary range has a null start or end.
        var first = SelectedTest.Ranges.Where(x => x.IsPrimary)
            .Select(r => new Range(r.RangeStart.Value, r.RangeEnd.Value)).FirstOrDefault();

        FirstThreshold =
            IsFirstRangeVisible
                ? new AcceptanceThresholdsControlViewModel(SelectedTest, string.Empty, first, null, false)
                : null;
    }

    /// <summary>
    /// Does nothing while the first step is shown. `element` is expected to be the dialog window or
    /// an element inside it.
    /// </summary>
    private async Task Add(DependencyObject element)
    {
        if (IsSecondStepVisible)
        {
            if (CallValidationForAddButton())
            {
                return;
            }

            // The test is marked visible before saving, so the saved record carries the flag.
            SelectedTest.IsVisible = true;

            await _reportManager.UpdateTests([SelectedTest]);
            
            // Looks up the visual tree for the hosting `RadWindow`. If there is none, it casts
            // `element` itself, which throws `InvalidCastException` when `element` is not a
            // window.
            var window = element.ParentOfType<RadWindow>() ?? (RadWindow) element;

            // A true dialog result tells the caller that the thresholds were saved.
            window.DialogResult = true;

            window?.Close();
        }
    }

    /// <summary>
    /// Changing the analyte type clears the test type and commodity below it. Test types are
    /// rebuilt as one entry per distinct test name, and `DistinctBy` keeps the first test of each
    /// name, so that test supplies the color.
    /// </summary>
    private void SelectionChangedAnalyteType()
    {
        SelectedTestType = null;

        var tests = new RadObservableCollection<TestType>();

        foreach (var test in Tests.Where(x => x.TestMode == SelectedAnalyteType.TestMode).DistinctBy(x => x.Name).Select(x =>
                     new TestType
                     {
                         Color = x.Color,
                         Name = x.Name,
                     }))
        {
            tests.Add(test);
        }

        TestTypes = tests;
        // The test-type list is enabled and the commodity list disabled until a test type is
        // chosen.
        IsTestTypeEnabled = true;
        IsCommodityEnabled = false;
        SelectedCommodity = null;
        Commodities = new RadObservableCollection<string>();
    }

    /// <summary>
    /// Also runs when `SelectionChangedAnalyteType` clears the test type. In that case it empties
    /// and disables the commodity list.
    /// </summary>
    private void SelectionChangedTestType()
    {
        SelectedCommodity = null;

        if (SelectedTestType == null)
        {
            Commodities = new RadObservableCollection<string>();
            IsCommodityEnabled = false;
            return;
        }

        // If two stored commodities localize to the same label, the user sees only one entry, and
        // `Next` always resolves that label to the first of them.
        IsCommodityEnabled = true;

        // 1. Get distinct original commodities
        var distinctOriginals = Tests
            .Where(x => x.TestMode == SelectedAnalyteType.TestMode && x.Name == SelectedTestType.Name)
            .Select(x => x.Commodity)
            .Distinct();

        // 2. Group by calculated localized string
        CommodityTranslationToOriginalMap = distinctOriginals
            .GroupBy(c => CommodityMethodLocalizationHelper.ConvertToString(c, null))
            .ToDictionary(
                g => g.Key,
                // Pick the first original commodity for this translation
                g => g.First()
            );

        // 3. The UI collection should use the translated values
        var commoditiesCollection = new RadObservableCollection<string>();
        // A new collection is assigned instead of clearing the old one, so bindings see a single
        // `Commodities` change.
        foreach (var translation in CommodityTranslationToOriginalMap.Keys)
        {
            commoditiesCollection.Add(translation);
        }
        Commodities = commoditiesCollection;
    }

    /// <summary>
    /// Changes no state; it only re-raises the change notification for `SelectedCommodity`.
    /// </summary>
    private void SelectionChangedCommodity()
    {
        RaisePropertyChanged(nameof(SelectedCommodity));
    }

    /// <summary>
    /// Recomputes the primary range the same way as `InitializeThreshold` and passes it to the
    /// existing control. It does nothing when `FirstThreshold` is null, for example for an unlocked
    /// test without ranges.
    /// </summary>
    private void UpdateThreshold()
    {
        var first = SelectedTest.Ranges.Where(x => x.IsPrimary)
            .Select(r => new Range(r.RangeStart.Value, r.RangeEnd.Value)).FirstOrDefault();

        FirstThreshold?.ProcessThresholds(SelectedTest, string.Empty, first, null);
    }

    private void UpdatePropertiesBeforeSecondStep()
    {
        RaisePropertyChanged(nameof(IsSecondStepVisible));
        RaisePropertyChanged(nameof(IsAllergensType));
        RaisePropertyChanged(nameof(AreThresholdsEnabled));
    }

    /// <summary>
    /// All three validators run, so every missing choice is reported at once. When any fails,
    /// errors-changed is raised for all three names, which refreshes the fields that passed as
    /// well.
    /// </summary>
    private bool CallValidationNextButton()
    {
        InvokeValidations(
            ValidateSelectedAnalyteType,
            ValidateSelectedTestType,
            ValidateSelectedCommodity);

        if (HasErrors)
        {
            InvokeErrorsChanged(nameof(SelectedAnalyteType));
            InvokeErrorsChanged(nameof(SelectedTestType));
            InvokeErrorsChanged(nameof(SelectedCommodity));
        }

        return HasErrors;
    }

    /// <summary>
    /// Both thresholds are validated even if the lower one already fails, but errors-changed is
    /// raised only for the side that has errors.
    /// </summary>
    private bool CallValidationForAddButton()
    {
        LowerThreshold.InvokeValidations(ValidateWarningThreshold);
        UpperThreshold.InvokeValidations(ValidateRejectionThreshold);

        if (LowerThreshold.HasErrors)
        {
            LowerThreshold.InvokeErrorsChanged(nameof(LowerThreshold.StringValue));
        }

        if (UpperThreshold.HasErrors)
        {
            UpperThreshold.InvokeErrorsChanged(nameof(UpperThreshold.StringValue));
        }

        return LowerThreshold.HasErrors || UpperThreshold.HasErrors;
    }

    private string[] ValidateSelectedAnalyteType()
    {
        if (SelectedAnalyteType == null)
        {
            return [Localize.GetValue("ErrorMessage_EnterAnalyteType")];
        }

        return [];
    }

    private string[] ValidateSelectedTestType()
    {
        if (SelectedTestType == null)
        {
            return [Localize.GetValue("ErrorMessage_EnterTestType")];
        }

        return [];
    }

    private string[] ValidateSelectedCommodity()
    {
        if (string.IsNullOrEmpty(SelectedCommodity))
        {
            return [Localize.GetValue("ErrorMessage_EnterCommodity")];
        }

        return [];
    }

    /// <summary>
    /// The lower threshold is optional, so an empty value is valid. `Double.Equals` treats NaN as
    /// equal to NaN, unlike `==`, which is why the NaN check uses `Equals`.
    /// </summary>
    private string[] ValidateWarningThreshold()
    {
        if (LowerThreshold?.DoubleValue == null)
        {
            return [];
        }

        if (LowerThreshold.DoubleValue.Equals(double.NaN))
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NotANumber")];
        }

        // The order check runs only when the upper value is a real number. With lower 8 and upper
        // 5 this returns the rejection-is-lower message.
        if (UpperThreshold.DoubleValue.HasValue
            && !UpperThreshold.DoubleValue.Equals(double.NaN)
            && LowerThreshold.DoubleValue > UpperThreshold.DoubleValue)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_RejectionIsLower")];
        }

        // The negative check comes after the order check, so lower -1 with upper -2 reports the
        // order error rather than the sign.
        if (LowerThreshold.DoubleValue < 0)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NegativeValue")];
        }

        return [];
    }

    /// <summary>
    /// Unlike the lower threshold, the upper threshold is required, and an empty value gives the
    /// enter-value error.
    /// </summary>
    private string[] ValidateRejectionThreshold()
    {
        if (UpperThreshold?.DoubleValue == null)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_EnterValue")];
        }
        
        if (UpperThreshold.DoubleValue.Equals(double.NaN))
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NotANumber")];
        }

        // This mirrors the order check in `ValidateWarningThreshold`, so with lower 8 and upper 5
        // both fields show the same message.
        if (LowerThreshold.DoubleValue.HasValue
            && !LowerThreshold.DoubleValue.Equals(double.NaN)
            && UpperThreshold.DoubleValue < LowerThreshold.DoubleValue)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_RejectionIsLower")];
        }

        // The sign check is reached only when the value is a number and is not below a numeric
        // lower threshold.
        if (UpperThreshold.DoubleValue < 0)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NegativeValue")];
        }

        return [];
    }
}
