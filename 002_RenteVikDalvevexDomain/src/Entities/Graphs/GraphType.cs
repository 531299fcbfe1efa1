namespace RenteVik.Dalvevex.Domain.Entities.Graphs;

/// <summary>
/// The kind of chart a saved graph shows. Stored as its number: append new members at the end.
/// </summary>
public enum GraphType
{
    Mycotoxin,
    Gmo,
    Allergen,
    Generic,
    ResultAcceptance,
    MycotoxinResultVsTime,
    MycotoxinNumberOfTestsVsTest,
    MycotoxinNumberOfTestsVsTime,
    GmoResultVsTime,
    GmoNumberOfTestsVsTest,
    GmoNumberOfTestsVsTime,
    AllergenResultVsTime,
    AllergenNumberOfTestsVsResult,
    AllergenNumberOfTestsVsTime,
    GeneralAnalyticsAcceptance,
    GeneralAnalyticsNumberOfTestsVsTest,
    GeneralAnalyticsNumberOfTestsVsTime,
    Full,
    Pesticide,
    Comparison,
    Stability,
    Satellite,
    Radar,
}
