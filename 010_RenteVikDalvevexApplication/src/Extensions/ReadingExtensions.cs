/*
 * Turns a stored Reading into a TestReport. The reading's Mode picks the MTX, GMO or All factory,
 * and each builds the base report. For Finished and Error statuses, result fields are then filled
 * from three JSON strings on the reading: toxin range, reported concentrations and reading data.
 * With one test line these hold single values. With several lines they hold arrays indexed by
 * line, and up to three lines are copied into the numbered Result, range, peak and quotient
 * fields.
 */
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Helpers;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using System;
using System.IO;

namespace RenteVik.Dalvevex.Application.Extensions;

public static class ReadingExtensions
{
    public static TestReport GetTestReportFromReading(this Reading reading, AVProReader aVProReader, IReaderDataContext readerContext, ILogger logger)
    {
        // Parsing is case-sensitive and throws on unknown names. A numeric string parses to any
        // value, and any value other than the three modes reaches the InvalidDataException arm.
        TestMode testMode = Enum.Parse<TestMode>(reading.Mode);
        var testReport = testMode switch
        {
            TestMode.Mtx => new MtxTestReportFactory(reading, aVProReader, readerContext, logger).CreateTestReport(),
            TestMode.Gmo => new GmoTestReportFactory(reading, aVProReader, readerContext).CreateTestReport(),
            TestMode.All => new AllTestReportFactory(reading, aVProReader, readerContext).CreateTestReport(),
            _ => throw new InvalidDataException()
        };

        TestStatus testStatus = testReport.TestStatus;
        // Only Finished and Error get result fields; other statuses keep the base report
        // unchanged.
        switch (testStatus)
        {
            case TestStatus.Finished:
                SetTestResults(reading, testReport);
                break;

            case TestStatus.Error:
                SetTestResults(reading, testReport);
                // Error still fills ranges, peaks and quotients, but Result1 shows the
                // status name instead of the concentration.
                testReport.Result1 = testReport.TestStatus.ToString();
                break;
        }

        return testReport;
    }

    /// <summary>
    /// Each JSON field that is null leaves its parsed object null, so the values taken from it end
    /// up null. NumberTestLines falls back to 1 when the reading data or its key is missing.
    /// </summary>
    private static void SetTestResults(Reading reading, TestReport testReport)
    {
        var deserializedToxinRange = reading.ToxinRange != null ? JObject.Parse(reading.ToxinRange) : null;
        var deserializedConcentrationsOutput = reading.RprtConcntr != null ? JObject.Parse(reading.RprtConcntr) : null;
        var deserializedReadingData = reading.ReadingData != null ? JObject.Parse(reading.ReadingData) : null;

        var numberOfTestLines = deserializedReadingData?.Value<int?>("NumberTestLines") ?? 1;

        
        // Later steps read index 0, so at least one test line is required. A NumberTestLines of 0
        // gives an empty array, and readingResults[0] then throws.
        ReadingResult[] readingResults = new ReadingResult[numberOfTestLines];

        // In the single-line layout, LOD and UOD are scalar strings, parsed with the invariant
        // culture. Only the first concentration, test peak and quotient are used.
        if (numberOfTestLines == 1)
        {
            var result = deserializedConcentrationsOutput?.Value<JArray>("Concentrations")?[0]?.ToString();
            var unit = deserializedToxinRange?.Value<string>("unit");

            readingResults[0] = new ReadingResult(result, unit)
            {
                RangeFrom = ParseToDouble(deserializedToxinRange?.Value<string>("LOD")),
                RangeTo = ParseToDouble(deserializedToxinRange?.Value<string>("UOD")),
                TestPeakArea = ParseToDouble(deserializedReadingData?.Value<JArray>("TestPeaks")?[0]?.Value<string>()),
                Quotient = ParseToDouble(deserializedReadingData?.Value<JArray>("Quotients")?[0]?.Value<string>())
            };
        }
        else
        {
            // In the multi-line layout, LOD, UOD and unit are arrays with one entry per line.
            readingResults = GetResultsForTripleTrait(
                deserializedToxinRange,
                deserializedConcentrationsOutput,
                deserializedReadingData,
                numberOfTestLines
            );
        }

        // The control peak is a single value shared by all lines.
        var controlPeakArea = deserializedReadingData?.Value<double?>("ControlPeak");
        var testPeakArea1 = readingResults[0].TestPeakArea;

        testReport.Result1 = readingResults[0].Result;
        testReport.Result1RangeFrom = readingResults[0].RangeFrom;
        testReport.Result1RangeTo = readingResults[0].RangeTo;
        // Only the first line's unit is copied; the report has one ResultUnit.
        testReport.ResultUnit = readingResults[0].Unit;
        // Peak areas are rounded to whole numbers, while quotients stay unrounded.
        testReport.ControlPeakArea = GetRoundedValue(controlPeakArea);
        testReport.TestPeakArea1 = GetRoundedValue(testPeakArea1);
        testReport.Quotient1 = readingResults[0].Quotient;

        // With fewer lines, the Result2 and Result3 fields keep whatever the base report set.
        if (readingResults.Length < 2) { return; }

        var testPeakArea2 = readingResults[1].TestPeakArea;

        testReport.Result2 = readingResults[1].Result;
        testReport.Result2RangeFrom = readingResults[1].RangeFrom;
        testReport.Result2RangeTo = readingResults[1].RangeTo;
        testReport.TestPeakArea2 = GetRoundedValue(testPeakArea2);
        testReport.Quotient2 = readingResults[1].Quotient;

        if (readingResults.Length < 3) { return; }

        var testPeakArea3 = readingResults[2].TestPeakArea;

        testReport.Result3 = readingResults[2].Result;
        testReport.Result3RangeFrom = readingResults[2].RangeFrom;
        testReport.Result3RangeTo = readingResults[2].RangeTo;
        testReport.TestPeakArea3 = GetRoundedValue(testPeakArea3);
        testReport.Quotient3 = readingResults[2].Quotient;
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse as 0.5 under any system culture. Null or non-numeric
    /// input gives null.
    /// </summary>
    private static double? ParseToDouble(object? input) => double.TryParse(input?.ToString(), System.Globalization.CultureInfo.InvariantCulture, out var result) ? result : null;

    private static double? GetRoundedValue(double? value)
    {
        if (value == null) { return null; }
        // Midpoints round away from zero: 1234.5 becomes 1235 and -2.5 becomes -3.
        return Math.Round(value.Value, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Each field for line i is read only when its array exists and has more than i entries, and is
    /// null otherwise. For example, with three lines but two concentrations, the third result's
    /// value is null while its other fields are still read.
    /// </summary>
    private static ReadingResult[] GetResultsForTripleTrait(JObject? deserializedToxinRange, JObject? deserializedConcentrationsOutput, JObject? deserializedReadingData, int numberOfTestLines)
    {
        var result = new ReadingResult[numberOfTestLines];
        var concentrations = deserializedConcentrationsOutput?.Value<JArray>("Concentrations");
        var lod = deserializedToxinRange?.Value<JArray>("LOD");
        var uod = deserializedToxinRange?.Value<JArray>("UOD");
        var unit = deserializedToxinRange?.Value<JArray>("unit");
        var testPeaks = deserializedReadingData?.Value<JArray>("TestPeaks");
        var quotients = deserializedReadingData?.Value<JArray>("Quotients");

        for (int i = 0; i < numberOfTestLines; i++)
        {
            result[i] = new ReadingResult(concentrations != null && concentrations.Count > i ? concentrations[i].Value<string>() : null, unit != null && unit.Count > i ? unit[i].Value<string>() : null)
            {
                RangeFrom = lod != null && lod.Count > i ? lod[i].Value<double?>() : null,
                RangeTo = uod != null && uod.Count > i ? uod[i].Value<double?>() : null,
                TestPeakArea = testPeaks != null && testPeaks.Count > i ? testPeaks[i].Value<double?>() : null,
                Quotient = quotients != null && quotients.Count > i ? quotients[i].Value<double?>() : null
            };
        }
        return result;
    }
}
