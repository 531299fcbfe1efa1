/*
 * Lists the kinds of chart a graph can draw, each named for a test family and what it plots. The
 * Graphs table keeps the chosen value in its non-nullable INTEGER GraphSubType column.
 */
namespace RenteVik.Dalvevex.Domain.Entities.Graphs;

/// <summary>
/// The variant of a graph type. Stored as its number: append new members at the end.
/// </summary>
public enum GraphSubType
{
    /// <summary>
    /// Normal is 0, so it is what an unset GraphSubType holds. Each later member is one higher,
    /// which makes StatisticalAssessmentRETests 35. Inserting a member above any existing one would
    /// change what stored rows mean.
    /// </summary>
    Normal,
    AllergenNumberOfTestVsTestResult,
    AllergenNumberOfTestVsTime,
    AllergenNumberOfTestsVsResult,
    AllergenNumberOfTestsVsTime,
    AllergenResultVsTime,
    CMSensorFailed,
    CommodityFailed,
    CommodityGoodPass,
    CommodityRETests,
    EnvironmentalTestFailed,
    EnvironmentalTestGoodPass,
    EnvironmentalTestRETests,
    GeneralAnalyticsAcceptance,
    GeneralAnalyticsNumberOfTestsVsTest,
    GeneralAnalyticsNumberOfTestsVsTime,
    GenericAcceptanceTest,
    GenericTestTypes,
    GmoNumberOfTestsAndResultsVsTime,
    GmoNumberOfTestsVsTest,
    GmoNumberOfTestsVsTestType,
    GmoNumberOfTestsVsTime,
    GmoResultVsTime,
    MSensorRETests,
    MoistureSensorGoodPass,
    MycotoxinNumberOfTestsAndResultsVsTime,
    MycotoxinNumberOfTestsVsTest,
    MycotoxinNumberOfTestsVsTestType,
    MycotoxinNumberOfTestsVsTime,
    MycotoxinResultVsTime,
    NumberOfTestsVsTestQuantitativeAllergenReader,
    QuantitativeAllergenReaderAcceptanceRate,
    QuantitativeAllergenReaderResultVsTime,
    StatisticalAssessmentFailed,
    StatisticalAssessmentGoodPass,
    StatisticalAssessmentRETests,
}
