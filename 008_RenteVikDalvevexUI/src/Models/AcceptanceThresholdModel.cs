/*
 * Wraps a Test as a thresholds row: the constructor builds the threshold control view model from
 * the test's primary range, and IsEnabled writes one flag through to both the test and that view
 * model.
 */
using System.Linq;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;
using RenteVik.Dalvevex.UI.Core.Helpers;
using Telerik.Windows.Controls;
using Range = RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy.Range;

namespace RenteVik.Dalvevex.UI.Models;

public class AcceptanceThresholdModel : ViewModelBase
{
    private AcceptanceThresholdsControlViewModel _threshold;

    public Test Test { get; }

    public AcceptanceThresholdsControlViewModel Thresholds
    {
        get
        {
            return _threshold;
        }

        set
        {
            // The static Equals accepts null on either side, so the first assignment from the
            // constructor still raises the notification.
            if (Equals(_threshold, value))
            {
                return;
            }

            _threshold = value;
            RaisePropertyChanged(nameof(Thresholds));
        }
    }

    public string AnalyteType => AcceptanceThresholHelper.GetLocalizedAnalyteType(Test.TestMode);

    public bool IsEnabled
    {
        get => Test.IsEnabled;
        set
        {
            if (IsEnabled == value)
            {
                return;
            }

            Test.IsEnabled = value;
            // Thresholds is set in the constructor, so it is non-null here once construction has
            // finished.
            Thresholds.IsEnabled = value;

            RaisePropertyChanged(nameof(IsEnabled));
        }
    }

    public bool IsNotLocked => !Test.IsLocked;

    public AcceptanceThresholdModel(Test test, string resultUnitMaxWidth, bool isTestResultIndicatorVisible = false)
    {
        Test = test;

        // Uses the first primary range only; a primary range with a null start or end throws, and
        // no primary range yields Range's default value.
        var optimalRange = test.Ranges
            .Where(x => x.IsPrimary)
            .Select(x => new Range(x.RangeStart!.Value, x.RangeEnd!.Value))
            .FirstOrDefault();
        Thresholds = new AcceptanceThresholdsControlViewModel(Test, resultUnitMaxWidth, optimalRange, null, isTestResultIndicatorVisible);
    }
}
