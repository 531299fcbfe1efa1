using System;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

/// <summary>
///     Range for threshold control
/// </summary>
public sealed record Range(double Start, double End);
