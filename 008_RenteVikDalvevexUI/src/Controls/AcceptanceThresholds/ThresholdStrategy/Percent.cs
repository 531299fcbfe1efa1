/*
 * Whole-number threshold positions, each clamped to 0..100 by the view model before being stored
 * here.
 */
namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public sealed record Percent(int LowerPercent, int UpperPercent);
