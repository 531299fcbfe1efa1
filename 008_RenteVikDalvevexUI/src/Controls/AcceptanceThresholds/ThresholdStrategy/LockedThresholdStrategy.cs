/*
 * Strategy for locked tests: thresholds come back with missing values replaced by 0, and the range
 * runs from 0 to twice the upper threshold, whatever range identifier is passed.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public class LockedThresholdStrategy : ThresholdStrategyBase, IThresholdStrategy
{
    public bool IsLocked => true;

    public Range CalculateRange(ref Test test, TestRangeIdentifier testRangeIdentifier)
    {
        return CalculateRangeLockednCase(test.UpperThreshold);
    }

    public Threshold CalculateThresholds(Test test)
    {
        return new Threshold(test.LowerThreshold.GetValueOrDefault(), test.UpperThreshold.GetValueOrDefault());
    }

    /// <summary>
    /// The constant named rangeEnd becomes the range start and rangeStart the end; an upper
    /// threshold of 10 gives 0 to 20, placing it at 50 percent.
    /// </summary>
    private static Range CalculateRangeLockednCase(double? upperThreshold)
    {
        const double rangeEnd = 0;
        var rangeStart = upperThreshold.GetValueOrDefault() * 2;

        return new Range(rangeEnd, rangeStart);
    }
}
