/*
 * Turns a test's acceptance thresholds and an optional result string into bindable positions and
 * labels for a threshold display. The constructor picks a locked or normal strategy from the test,
 * then ProcessThresholds labels the range ends, asks the strategy for both thresholds, converts
 * them into clamped whole percentages of the range and derives arrow positions, labels and 0–1
 * cell boundaries from them. For a locked test the lower marker is then folded onto the upper one,
 * and when the indicator is enabled the result's number is placed as a percentage of the same
 * range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;
using RenteVik.Dalvevex.UI.Core.Converters;
using Telerik.Windows.Controls;
using Range = RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy.Range;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;

public partial class AcceptanceThresholdsControlViewModel : ViewModelBase
{
    /// <summary>
    /// Set once in the constructor from the test's locked flag; a null test leaves it unset, and
    /// ProcessThresholds relies on it.
    /// </summary>
    private readonly IThresholdStrategy _strategy;

    private string _resultUnit = string.Empty;

    /// <summary>
    /// Arrow positions are whole percentages from 0 to 100 along the range, not threshold values.
    /// </summary>
    private double? _lowerThresholdArrow;
    private double? _upperThresholdArrow;

    /// <summary>
    /// Raw threshold values shown as text; the lower one is nulled when both arrows coincide, and a
    /// locked test sets the upper one to -1.
    /// </summary>
    private double? _lowerThresholdLabelValue;
    private double? _upperThresholdLabelValue;

    private double? _rangeEndLabelValue;
    private double? _rangeStartLabelValue;

    private bool _isNotAllergenOrLocked;

    private bool _isEnabled;
    private string _testResultDisplayName = string.Empty;
    private bool _isTestResultIndicatorVisible;
    /// <summary>
    /// Percentage along the range parsed from the result text; not clamped, so it can fall outside
    /// 0 to 100, and null when no number is found.
    /// </summary>
    private double? _testResultValue;
    private int _resultUnitMaxWidth;

    /// <summary>
    /// Static and shared by every instance, it only grows, so each control reports the widest text
    /// measured so far by any control.
    /// </summary>
    private static int _tmpMaxWidth = 0;
    /// <summary>
    /// Both cell ends are fractions from 0 to 1, the threshold percentages divided by 100.
    /// </summary>
    private double _cellGreenEnd;
    private double _cellYellowEnd;
    /// <summary>
    /// Fixed indicator positions, in percent, for a locked test whose result starts with '&lt;' or
    /// '&gt;'.
    /// </summary>
    private static readonly double AcceptedLockedPositionPercentage = 25;
    private static readonly double NotAcceptedLockedPositionPercentage = 75;

    /// <summary>
    /// Matches the first run of digits with an optional decimal part, so "&lt;0.35" yields "0.35";
    /// a minus sign is not captured.
    /// </summary>
    [GeneratedRegex(@"\d+(\.\d+)?")]
    private static partial Regex RegexParseResultValue();

    /// <summary>
    /// Each property below compares first and then calls SetProperty, so bindings are notified only
    /// when the stored value changes; strings compare ordinally.
    /// </summary>
    public string ResultUnit
    {
        get => _resultUnit;
        set
        {
            if (string.Equals(_resultUnit, value, StringComparison.Ordinal))
            {
                return;
            }

            SetProperty(ref _resultUnit, value);
        }
    }

    public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled == value)
                {
                    return;
                }

                SetProperty(ref _isEnabled, value);
            }
        }

        public bool IsNotAllergenOrLocked
        {
            get => _isNotAllergenOrLocked;
            set
            {
                if (_isNotAllergenOrLocked == value)
                {
                    return;
                }

                SetProperty(ref _isNotAllergenOrLocked, value);
            }
        }

        public double? RangeStartLabelValue
        {
            get => _rangeStartLabelValue;
            set
            {
                if (_rangeStartLabelValue == value)
                {
                    return;
                }

                SetProperty(ref _rangeStartLabelValue, value);
            }
        }

        public double? RangeEndLabelValue
        {
            get => _rangeEndLabelValue;
            set
            {
                if (_rangeEndLabelValue == value)
                {
                    return;
                }

                SetProperty(ref _rangeEndLabelValue, value);
            }
        }

        public double? LowerThresholdArrow
        {
            get => _lowerThresholdArrow;
            set
            {
                if (_lowerThresholdArrow == value)
                {
                    return;
                }

                SetProperty(ref _lowerThresholdArrow, value);
            }
        }

        public double? LowerThresholdLabelValue
        {
            get => _lowerThresholdLabelValue;
            set
            {
                if (_lowerThresholdLabelValue == value)
                {
                    return;
                }

                SetProperty(ref _lowerThresholdLabelValue, value);
            }
        }

        public double? UpperThresholdArrow
        {
            get => _upperThresholdArrow;
            set
            {
                if (_upperThresholdArrow == value)
                {
                    return;
                }

                SetProperty(ref _upperThresholdArrow, value);
            }
        }

        public double? UpperThresholdLabelValue
        {
            get => _upperThresholdLabelValue;
            set
            {
                if (_upperThresholdLabelValue == value)
                {
                    return;
                }

                SetProperty(ref _upperThresholdLabelValue, value);
            }
        }

        public string TestResultDisplayName
        {
            get => _testResultDisplayName;
            set
            {
                if (string.Equals(_testResultDisplayName, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _testResultDisplayName, value);
            }
        }

        public double? TestResultValue
        {
            get => _testResultValue;
            set
            {
                if (_testResultValue == value)
                {
                    return;
                }

                SetProperty(ref _testResultValue, value);
            }
        }

        public bool IsTestResultIndicatorVisible
        {
            get => _isTestResultIndicatorVisible;
            set
            {
                if (_isTestResultIndicatorVisible == value)
                {
                    return;
                }

                SetProperty(ref _isTestResultIndicatorVisible, value);
            }
        }

        public int ResultUnitMaxWidth
        {
            get => _resultUnitMaxWidth;
            set
            {
                if (_resultUnitMaxWidth == value)
                {
                    return;
                }

                SetProperty(ref _resultUnitMaxWidth, value);
            }
        }

        /// <summary>
        /// Lower threshold percentage as a fraction, e.g. 20 becomes 0.2; a locked test overwrites
        /// it with CellYellowEnd.
        /// </summary>
        public double CellGreenEnd
        {
            get => _cellGreenEnd;
            set
            {
                if (_cellGreenEnd == value)
                {
                    return;
                }

                SetProperty(ref _cellGreenEnd, value);
            }
        }

        public double CellYellowEnd
        {
            get => _cellYellowEnd;
            set
            {
                if (_cellYellowEnd == value)
                {
                    return;
                }

                SetProperty(ref _cellYellowEnd, value);
            }
        }

        /// <summary>
        /// A null test returns at once, leaving every property at its default and no strategy
        /// chosen. A null range becomes 0 up to twice the upper threshold, so an upper threshold of
        /// 50 gives 0 to 100 and a missing one gives 0 to 0.
        /// </summary>
        public AcceptanceThresholdsControlViewModel(Test test, string resultUnitMaxWidth, Range range, string result,
            bool isTestResultIndicatorVisible = false)
        {
            if (test == null)
            {
                return;
            }

            range ??= new Range(0, test.UpperThreshold.GetValueOrDefault() * 2);

            // Must be set before ProcessThresholds, which reads it to decide whether to place the
            // result indicator.
            IsTestResultIndicatorVisible = isTestResultIndicatorVisible;
            _strategy = ThresholdStrategyFactory.GetStrategy(test);

            ProcessThresholds(test, resultUnitMaxWidth, range, result);
        }

        /// <summary>
        /// Public so the control can be refreshed, but it reuses the strategy chosen for the
        /// constructor's test, whatever the new test's locked state.
        /// </summary>
        public void ProcessThresholds(Test test, string resultUnitMaxWidth, Range range, string result)
        {
            ResultUnit = test.ResultUnit;
            IsEnabled = test.IsEnabled;
            // Measures the given text, not the test's unit, and gets back the widest width seen
            // across all instances.
            ResultUnitMaxWidth = GetResultUnitMaxWidth(resultUnitMaxWidth);

            SetStartAndEndLabels(range);

            Threshold threshold = _strategy.CalculateThresholds(test);
            Percent percent = CalculateThresholdPercentages(range, threshold.LowerThreshold, threshold.UpperThreshold);

            SetArrowLabelsAndPositions(threshold, percent);

            CellGreenEnd = GetColorRangeValue(percent.LowerPercent);
            CellYellowEnd = GetColorRangeValue(percent.UpperPercent);

            IsNotAllergenOrLocked = !test.IsLocked;

            // Must run after arrows, labels and cell ends are set, because it copies the
            // upper-side values over the lower side.
            HandleLockedCase(test.IsLocked);
            HandleTestResultIndicatorShowCase(range, test, result);
        }

        /// <summary>
        /// Does nothing unless the indicator was enabled at construction and a result was given;
        /// the raw string becomes the display name even if no number parses from it.
        /// </summary>
        private void HandleTestResultIndicatorShowCase(Range range, Test test, string result)
        {
            if (!IsTestResultIndicatorVisible) return;
            if (result == null) return;

            TestResultDisplayName = result;
            TestResultValue = CalculateOffsetTestResultIndicator(result, range, test);
        }

        /// <summary>
        /// For a locked test the first cell ends where the second does, the lower arrow and label
        /// take the upper values, and the upper label becomes -1.
        /// </summary>
        private void HandleLockedCase(bool isLocked)
        {
            if (isLocked)
            {
                CellGreenEnd = CellYellowEnd;
                LowerThresholdArrow = UpperThresholdArrow;
                LowerThresholdLabelValue = UpperThresholdLabelValue;
                UpperThresholdLabelValue = -1;
                IsNotAllergenOrLocked = !isLocked;
            }
        }

        private void SetStartAndEndLabels(Range range)
        {
            RangeStartLabelValue = range.Start;
            RangeEndLabelValue = range.End;
        }

        private void SetArrowLabelsAndPositions(Threshold threshold, Percent percent)
        {
            LowerThresholdLabelValue = threshold.LowerThreshold;
            UpperThresholdLabelValue = threshold.UpperThreshold;
            LowerThresholdArrow = percent.LowerPercent;
            UpperThresholdArrow = percent.UpperPercent;

            // Equal arrows occur with no lower threshold, with lower above upper, or when both
            // truncate to the same whole percent; the lower label is then hidden.
            if (LowerThresholdArrow == UpperThresholdArrow)
            {
                LowerThresholdLabelValue = null;
            }
        }

    /// <summary>
    /// Both callers use the default bounds, so this divides a percentage by 100; the null and
    /// zero-width checks return 0.
    /// </summary>
    private static double GetColorRangeValue(double value, int? min = 0, int? max = 100)
    {
        if (min is null || max is null)
        {
            return 0;
        }

        double denominator = max.Value - min.Value;

        if (denominator.Equals(0))
        {
            return 0;
        }

        return (value - min.Value) / denominator;
    }

    /// <summary>
    /// Maps thresholds to whole percentages of the range, clamped to 0..100. With range 0 to 200,
    /// lower 40 and upper 90: upper = 90/200*100 = 45, lower = 40/200*100 = 20. A missing upper
    /// threshold counts as 100.
    /// </summary>
    private static Percent CalculateThresholdPercentages(Range range, double? lowerThreshold, double? upperThreshold)
    {
        double startToEnd = range.End - range.Start;
        var upperThresholdPercent = upperThreshold is not null
            ? (upperThreshold - range.Start) / startToEnd * 100
            : 100;

        double? lowerThresholdPercent;

        // A lower threshold above the upper one, or a missing lower threshold, is drawn at the
        // upper position.
        bool lowerHigherThanUpper = lowerThreshold.HasValue && upperThreshold.HasValue &&
                                    lowerThreshold > upperThreshold;

        if (lowerHigherThanUpper)
        {
            lowerThresholdPercent = upperThresholdPercent;
        }
        else if (lowerThreshold.HasValue)
        {
            lowerThresholdPercent = (lowerThreshold - range.Start) / startToEnd * 100;
        }
        else
        {
            lowerThresholdPercent = upperThresholdPercent;
        }

        // Make sure percentages are within range
        lowerThresholdPercent = Math.Max(0, lowerThresholdPercent.Value);
        lowerThresholdPercent = Math.Min(100, lowerThresholdPercent.Value);
        upperThresholdPercent = Math.Max(0, upperThresholdPercent.Value);
        upperThresholdPercent = Math.Min(100, upperThresholdPercent.Value);

        // The int cast truncates, so 45.9 becomes 45.
        return new Percent((int)lowerThresholdPercent.Value, (int)upperThresholdPercent.Value);
    }

    /// <summary>
    /// Stores the value and raises PropertyChanged under the calling property's name; returns false
    /// without notifying when the value is unchanged.
    /// </summary>
    private bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
    {
        // Checks if value is the same
        if (EqualityComparer<T>.Default.Equals(field, value)) return false;

        field = value; // Sets the new value
        RaisePropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Parses the first number using invariant culture. For a locked test a result starting with
    /// '&lt;' goes to 25 and one starting with '&gt;' to 75; anything else maps like the thresholds
    /// but unclamped, e.g. "12.5" on range 0 to 50 gives 25.
    /// </summary>
    private static double? CalculateOffsetTestResultIndicator(string result, Range range, Test test)
    {
        Match match = RegexParseResultValue().Match(result);

        if (double.TryParse(match.Success ? match.Value : string.Empty, System.Globalization.CultureInfo.InvariantCulture, out double value))
        {
            if (test.IsLocked)
            {
                if (result[0] == '<')
                {
                    return AcceptedLockedPositionPercentage;
                }

                if (result[0] == '>')
                {
                    return NotAcceptedLockedPositionPercentage;
                }
            }

            var rangeTotal = range.End - range.Start;
            return (value - range.Start) / rangeTotal * 100;
        }

        return null;
    }

    /// <summary>
    /// Measures the text with the converter's width helper and keeps the largest value in the
    /// shared static, so the result never shrinks between calls.
    /// </summary>
    private static int GetResultUnitMaxWidth(string resultUnit)
    {
        var resultUnitWidth = (int)ThresholdTextToCanvasLeftConverter.GetTextWidth(resultUnit);

        if (resultUnitWidth > _tmpMaxWidth)
        {
            _tmpMaxWidth = resultUnitWidth;
        }

        return _tmpMaxWidth;
    }
}
