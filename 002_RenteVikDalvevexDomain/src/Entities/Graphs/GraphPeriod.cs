namespace RenteVik.Dalvevex.Domain.Entities.Graphs;

/// <summary>
/// The time span a saved graph covers. Custom uses the graph's own start and end times.
/// Stored as its number: append new members at the end.
/// </summary>
public enum GraphPeriod
{
    Custom,
    Week,
    Month,
    Quarter,
    Year,
    OneDay,
    LastWeek,
    LastMonth,
    LastQuarter,
    LastYear,
    SinceTheBeginning,
    // used by the Dalvevex UI (008)
    Last30Days,
}
