/*
 * Builds the display model for one of up to three results of a test report: labels, result text,
 * interpretation, colour, a quantification range text and a thresholds control view model. The
 * constructor picks the report fields for the given TestIndex. When no Test entity is passed, it
 * first builds one from the report's own data. It then derives a low and high bound and hands them
 * to AcceptanceThresholdsControlViewModel. A command lets the user open the threshold editor for
 * the test through the mediator.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Helpers;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Range = RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy.Range;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    public class TestReportAcceptanceThresholdModel : ViewModelBase
    {
        /// <summary>
        /// Holds the test after any replacement in the constructor; the edit command sends it.
        /// </summary>
        private readonly Test _test;

        #region Binding        

        private string? _localizedTestLabel;
        /// <summary>
        /// Like every property in this region, the setter ignores equal values, comparing strings
        /// ordinally and other values with Equals, so bindings get PropertyChanged only on a real
        /// change.
        /// </summary>
        public string? LocalizedTestLabel
        {
            get => _localizedTestLabel;
            set
            {
                if (string.Equals(_localizedTestLabel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _localizedTestLabel = value;
                RaisePropertyChanged(nameof(LocalizedTestLabel));
            }
        }
        
        private string? _localizedResultLabel;
        public string? LocalizedResultLabel
        {
            get => _localizedResultLabel;
            set
            {
                if (string.Equals(_localizedResultLabel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _localizedResultLabel = value;
                RaisePropertyChanged(nameof(LocalizedResultLabel));
            }
        }
        
        private string? _localizedAcceptanceLabel;
        public string? LocalizedAcceptanceLabel
        {
            get => _localizedAcceptanceLabel;
            set
            {
                if (string.Equals(_localizedAcceptanceLabel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _localizedAcceptanceLabel = value;
                RaisePropertyChanged(nameof(LocalizedAcceptanceLabel));
            }
        }

        private string? _localizedQuantificationRangeLabel;
        public string? LocalizedQuantificationRangeLabel
        {
            get => _localizedQuantificationRangeLabel;
            set
            {
                if (string.Equals(_localizedQuantificationRangeLabel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _localizedQuantificationRangeLabel = value;
                RaisePropertyChanged(nameof(LocalizedQuantificationRangeLabel));
            }
        }

        private string? _testType;
        public string? TestType
        {
            get => _testType;
            set
            {
                if (string.Equals(_testType, value, StringComparison.Ordinal))
                {
                    return;
                }
                _testType = value;
                RaisePropertyChanged(nameof(TestType));
            }
        }

        private string? _results;
        public string? Results
        {
            get => _results;
            set
            {
                if (string.Equals(_results, value, StringComparison.Ordinal))
                {
                    return;
                }
                _results = value;
                RaisePropertyChanged(nameof(Results));
            }
        }

        private string? _quantificationRange;
        public string? QuantificationRange
        {
            get => _quantificationRange;
            set
            {
                if (string.Equals(_quantificationRange, value, StringComparison.Ordinal))
                {
                    return;
                }
                _quantificationRange = value;
                RaisePropertyChanged(nameof(QuantificationRange));
            }
        }

        private bool _isArchived;
        public bool IsArchived
        {
            get => _isArchived;
            set
            {
                if (_isArchived == value)
                {
                    return;
                }
                _isArchived = value;
                RaisePropertyChanged(nameof(IsArchived));
            }
        }

        private TestInterpretation? _interpretation;
        public TestInterpretation? Interpretation
        {
            get => _interpretation;
            set
            {
                if (Equals(_interpretation, value))
                {
                    return;
                }
                _interpretation = value;
                RaisePropertyChanged(nameof(Interpretation));
            }
        }

        private int _testColor;
        public int TestColor
        {
            get => _testColor;
            set
            {
                if (_testColor == value)
                {
                    return;
                }
                _testColor = value;
                RaisePropertyChanged(nameof(TestColor));
            }
        }

        private AcceptanceThresholdsControlViewModel _thresholds;
        public AcceptanceThresholdsControlViewModel Thresholds
        {
            get => _thresholds;
            set
            {
                if (Equals(_thresholds, value))
                {
                    return;
                }
                _thresholds = value;
                RaisePropertyChanged(nameof(Thresholds));
            }
        }

        /// <summary>
        /// Reflects whether a real Test was supplied, not the one the constructor may build from
        /// report data.
        /// </summary>
        private bool _isThresholdButtonVisible;

        public bool IsThresholdButtonVisible
        {
            get => _isThresholdButtonVisible;
            set
            {
                if (_isThresholdButtonVisible == value)
                {
                    return;
                }
                _isThresholdButtonVisible = value;
                RaisePropertyChanged(nameof(IsThresholdButtonVisible));
            }
        }

        private AsyncRelayCommand _modifyThesholdCommand;

        public AsyncRelayCommand ModifyThesholdCommand
        {
            get => _modifyThesholdCommand;
            set
            {
                if (Equals(_modifyThesholdCommand, value))
                {
                    return;
                }
                _modifyThesholdCommand = value;
                RaisePropertyChanged(nameof(ModifyThesholdCommand));
            }
        }

        #endregion

        public TestReportAcceptanceThresholdModel(Test? test, TestReport testReport, TestIndex testIndex, bool isMultiline)
        {
            // Visibility is decided before ProcessTestAndTestReportDatas runs, because after that
            // call test is never null and the check would always pass.
            ModifyThesholdCommand = new AsyncRelayCommand(OpenThresholdModal);
            IsThresholdButtonVisible = test is not null;
                        
            // Passed by ref so a null test is replaced. The code below, including test.Name and
            // test.IsLocked, relies on that replacement.
            ProcessTestAndTestReportDatas(ref test, testReport, testIndex);

            // Only multiline reports number their labels, using the enum's integer value.
            SetLabelTranslations(isMultiline ? (int)testIndex : null);

            _test = test;
            TestType = test.Name;
            // Both bounds stay at -1 if testIndex matches none of the three cases.
            double low = -1;
            double high = -1;
            bool isRangeInverted;
            RangeGuesser guesser;
            switch (testIndex)
            {
                case TestIndex.First:
                    Results = testReport.Result1;
                    Interpretation = testReport.Interpretation1;
                    // Inverted only when both bounds are present and From is greater than To.
                    // Example: From 50, To 10 and result "12.5" give low 0 and high 25. Otherwise
                    // the RangeGuesser bounds are used, falling back to 0 and 1 when it yields
                    // null.
                    isRangeInverted = testReport.Result1RangeFrom > testReport.Result1RangeTo && testReport.Result1RangeFrom.HasValue && testReport.Result1RangeTo.HasValue;
                    guesser = new RangeGuesser(testReport.Result1RangeFrom, testReport.Result1RangeTo, testReport.Result1, test);
                    low = isRangeInverted ? 0 : guesser.RangeStart ?? 0;
                    high = isRangeInverted ? GetResultValue(testReport.Result1) * 2 : guesser.RangeEnd ?? 1;
                    break;
                case TestIndex.Second:
                    Results = testReport?.Result2;
                    Interpretation = testReport.Interpretation2;
                    isRangeInverted = testReport.Result2RangeFrom > testReport.Result2RangeTo && testReport.Result2RangeFrom.HasValue && testReport.Result2RangeTo.HasValue;
                    guesser = new RangeGuesser(testReport.Result2RangeFrom, testReport.Result2RangeTo, testReport.Result2, test);
                    low = isRangeInverted ? 0 : guesser.RangeStart ?? 0;
                    high = isRangeInverted ? GetResultValue(testReport.Result2) * 2 : guesser.RangeEnd ?? 1;
                    break;
                case TestIndex.Third:
                    Results = testReport?.Result3;
                    Interpretation = testReport.Interpretation3;
                    isRangeInverted = testReport.Result3RangeFrom > testReport.Result3RangeTo && testReport.Result3RangeFrom.HasValue && testReport.Result3RangeTo.HasValue;
                    guesser = new RangeGuesser(testReport.Result3RangeFrom, testReport.Result3RangeTo, testReport.Result3, test);
                    low = isRangeInverted ? 0 : guesser.RangeStart ?? 0;
                    high = isRangeInverted ? GetResultValue(testReport.Result3) * 2 : guesser.RangeEnd ?? 1;
                    break;
            }

            // The colour comes from the report itself, not from the selected result index.
            TestColor = testReport.TestColor;

            Range range = new Range(low, high);
            // Locked tests show no range. Otherwise the bounds are formatted with the current
            // culture, for example "0 - 25" followed by the test's result unit.
            QuantificationRange = test.IsLocked ? "" : $"{low} - {high} {test.ResultUnit}";
            // The thresholds view model receives the resolved test, the computed range and the raw
            // result text, with the result indicator turned on.
            Thresholds = new AcceptanceThresholdsControlViewModel(test, string.Empty,  range, Results, isTestResultIndicatorVisible: true);
        }

        /// <summary>
        /// The mediator is fetched from the application's service provider at call time because
        /// this class is built without injection.
        /// </summary>
        private async Task OpenThresholdModal()
        {
            await ((IMediator)App.Services.GetService(typeof(IMediator))!).Send(new ShowEditAcceptanceThresholdsRequest(_test));
        }

        /// <summary>
        /// Turns a result string into a number for the inverted-range upper bound. Null, empty or
        /// "Invalid" give 0. A value starting with '&gt;' or '&lt;' is read from the token after
        /// the first space, so "&gt; 100" gives 100. Anything else is parsed with the invariant
        /// culture, so "12.5" gives 12.5, and text that is not numeric makes double.Parse throw.
        /// </summary>
        private static double GetResultValue(string? result)
        {
            if (string.IsNullOrEmpty(result) || result == "Invalid")
            {
                return 0;
            }
            else if (result[0] is '>' or '<')
            {
                return double.Parse(result.Split(" ")[1], CultureInfo.InvariantCulture);
            }
            return double.Parse(result, CultureInfo.InvariantCulture);
        }

        private void SetLabelTranslations(int? testIndex)
        {
            // With an index of 2 this is " 2"; without one it is empty, and each label keeps only
            // the separating space.
            string index = testIndex.HasValue ? $" {testIndex}" : string.Empty;
            LocalizedTestLabel = Localize.GetValue("HomeViewContainer_TestTypeColumnName") + " " + index;
            LocalizedResultLabel = Localize.GetValue("TestReportDetailsView_ResultRow") + " " + index;
            LocalizedAcceptanceLabel = Localize.GetValue("TestReportDetailsView_Acceptance") + " " + index;
            LocalizedQuantificationRangeLabel = Localize.GetValue("TestReportDetailsView_RangeRow") + " " + index;
        }

        /// <summary>
        /// Leaves a non-null test untouched. For a null test it builds one from the report: mode,
        /// unit and name come from the report, there are no lower or upper thresholds, and a single
        /// non-primary range is taken from the bounds of the selected result.
        /// </summary>
        private static void ProcessTestAndTestReportDatas(ref Test? test, TestReport testReport, TestIndex testIndex)
        {
            if (test is null)
            {
                bool isRangeInverted;
                TestRange range = null;
                switch (testIndex)
                {
                    case TestIndex.First:
                        // Uses the same inversion rule as the constructor. When inverted, the
                        // range runs from 0 to twice the numeric result. Otherwise each missing
                        // bound becomes -1.
                        isRangeInverted = testReport.Result1RangeFrom > testReport.Result1RangeTo && testReport.Result1RangeFrom.HasValue && testReport.Result1RangeTo.HasValue;
                        range = new TestRange()
                        {
                            RangeStart = isRangeInverted ? 0 : testReport.Result1RangeFrom ?? -1,
                            RangeEnd = isRangeInverted ? GetResultValue(testReport.Result1) * 2 : testReport.Result1RangeTo ?? -1,
                            IsPrimary = false
                        };
                        break;
                    case TestIndex.Second:
                        isRangeInverted = testReport.Result2RangeFrom > testReport.Result2RangeTo && testReport.Result2RangeFrom.HasValue && testReport.Result2RangeTo.HasValue;
                        range = new TestRange()
                        {
                            RangeStart = isRangeInverted ? 0 : testReport.Result2RangeFrom ?? -1,
                            RangeEnd = isRangeInverted ? GetResultValue(testReport.Result2) * 2 : testReport.Result2RangeTo ?? -1,
                            IsPrimary = false
                        };
                        break;
                    case TestIndex.Third:
                        isRangeInverted = testReport.Result3RangeFrom > testReport.Result3RangeTo && testReport.Result3RangeFrom.HasValue && testReport.Result3RangeTo.HasValue;
                        range = new TestRange()
                        {
                            RangeStart = isRangeInverted ? 0 : testReport.Result3RangeFrom ?? -1,
                            RangeEnd = isRangeInverted ? GetResultValue(testReport.Result3) * 2 : testReport.Result3RangeTo ?? -1,
                            IsPrimary = false
                        };
                        break;
                }
                // Assigning through the ref parameter is what gives the caller a non-null test.
                test = new Test()
                {
                    TestMode = testReport.TestMode,
                    ResultUnit = testReport.ResultUnit,
                    LowerThreshold = null,
                    UpperThreshold = null,
                    Name = testReport.TestType,
                    Ranges = [range]
                };
            }
        }
    }
}
