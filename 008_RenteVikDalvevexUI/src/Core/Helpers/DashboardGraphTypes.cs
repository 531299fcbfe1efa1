namespace RenteVik.Dalvevex.UI.Core.Helpers;

// The chart kinds the new-graph dialog offers per analyte family; DashboardGraph maps each to its GraphType.

public enum GeneralAnalyticsGraphType
{
    NumberOfTestsVsTime,
    NumberOfTestsVsTest,
    Acceptance
}

public enum MycotoxinGraphType
{
    ResultVsTime,
    NumberOfTestsVsTime,
    NumberOfTestsVsTest
}

public enum GmoGraphType
{
    ResultVsTime,
    NumberOfTestsVsTime,
    NumberOfTestsVsTest
}

public enum AllergenGraphType
{
    ResultVsTime,
    NumberOfTestsVsTime,
    NumberOfTestsVsResult
}
