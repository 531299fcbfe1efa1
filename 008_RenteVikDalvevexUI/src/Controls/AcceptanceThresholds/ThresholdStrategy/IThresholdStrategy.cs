using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

/// <summary>How a test's acceptance ranges and thresholds are worked out (locked tests keep theirs).</summary>
public interface IThresholdStrategy
{
    bool IsLocked { get; }

    Range CalculateRange(ref Test test, TestRangeIdentifier testRangeIdentifier);

    Threshold CalculateThresholds(Test test);
}
