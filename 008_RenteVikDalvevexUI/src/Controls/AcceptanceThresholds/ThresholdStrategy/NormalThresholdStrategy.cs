/*
 * Strategy for unlocked tests: thresholds pass through unchanged, nulls included, and the range
 * comes from the selected test range.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public class NormalThresholdStrategy : ThresholdStrategyBase, IThresholdStrategy
{
    public bool IsLocked => false;

    public Range CalculateRange(ref Test test, TestRangeIdentifier testRangeIdentifier)
    {
        TestRange testRange = GetTestRange(test, testRangeIdentifier);
        // Each bound falls back separately to 0 or 100 when no matching test range is found.
        return new Range(testRange?.RangeStart ?? RangeStartDefaultValue, testRange?.RangeEnd ?? RangeEndDefaultValue);
    }

    public Threshold CalculateThresholds(Test test)
    {
        return new Threshold(test.LowerThreshold, test.UpperThreshold);
    }
}
