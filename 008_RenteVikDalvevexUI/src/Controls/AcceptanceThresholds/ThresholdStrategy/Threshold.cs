/*
 * Lower and upper threshold values; the normal strategy may pass nulls, while the locked strategy
 * replaces them with 0.
 */
namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

public sealed record Threshold(double? LowerThreshold, double? UpperThreshold);
