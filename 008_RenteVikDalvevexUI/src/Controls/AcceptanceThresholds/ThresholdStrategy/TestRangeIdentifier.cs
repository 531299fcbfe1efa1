/*
 * Names which of a test's ranges to use, either the primary one or one by index; the private
 * constructor forces creation through the two factory methods.
 */
using System;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public class TestRangeIdentifier
{
    public bool IsPrimary { get; init; }

    public int RangeIndex { get; init; }

    private TestRangeIdentifier()
    {
    }

    public static TestRangeIdentifier CreateIsPrimary()
    {
        // RangeIndex -1 marks the primary case, which GetTestRange checks before looking at the
        // index.
        return new TestRangeIdentifier { IsPrimary = true, RangeIndex = -1 };
    }

    public static TestRangeIdentifier CreateRangeIndexy(int rangeIndex)
    {
        if (rangeIndex < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(rangeIndex), "RangeIndex must be a non-negative value.");
        }

        return new TestRangeIdentifier { IsPrimary = false, RangeIndex = rangeIndex };
    }
}
