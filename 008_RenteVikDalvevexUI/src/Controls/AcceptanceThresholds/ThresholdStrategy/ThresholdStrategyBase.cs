/*
 * Shared helpers for the strategies: default range bounds, lookup of a test range by identifier,
 * and a check for allergen mode.
 */
using System.Linq;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public abstract class ThresholdStrategyBase
{
    public const int RangeStartDefaultValue = 0;
    public const int RangeEndDefaultValue = 100;

    /// <summary>
    /// Returns null for a null test, null or empty ranges, a null identifier or an index outside
    /// the list; a primary request yields the first range flagged primary, or null if none is.
    /// </summary>
    public static TestRange GetTestRange(Test test, TestRangeIdentifier identifier)
    {
        if (test?.Ranges == null || !test.Ranges.Any() || identifier == null)
        {
            return null;
        }

        if (identifier.IsPrimary)
        {
            return test.Ranges.FirstOrDefault(r => r.IsPrimary);
        }

        if (identifier.RangeIndex > -1 && test.Ranges?.Count > identifier.RangeIndex)
        {
            return test.Ranges?[identifier.RangeIndex];
        }

        return null;
    }

    public static bool IsAllergenTest(Test test)
    {
        if (test is null)
        {
            return false;
        }

        return test.TestMode == TestMode.Allergen;
    }
}
