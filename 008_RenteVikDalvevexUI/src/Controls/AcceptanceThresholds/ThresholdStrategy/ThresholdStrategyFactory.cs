/*
 * Chooses the strategy from the test's locked flag, building a new instance per call; the test
 * must not be null, which the view model checks before calling.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public static class ThresholdStrategyFactory
{
    public static IThresholdStrategy GetStrategy(Test test)
    {
        if (test.IsLocked)
        {
            return new LockedThresholdStrategy();
        }

        return new NormalThresholdStrategy();
    }
}
