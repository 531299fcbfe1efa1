/*
 * Turns a stored reading into a test report. The reading's mode picks a mode-specific factory for
 * the base fields, then finished or failed readings get their results filled from JSON text held
 * on the reading. SetDefaultReportParameters parses the toxin range, reported concentration and
 * reading data JSON. It builds one PeakResult per test line, either from single values or, through
 * GetValuesReportToResult, from parallel arrays indexed by line. The first result fills the
 * Result1 fields, and the second and third are used only when exactly three lines exist.
 */
using System;
using Microsoft.Extensions.Logging;
using Migrations;
using Newtonsoft.Json.Linq;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;


namespace RenteVik.Dalvevex.Infrastructure.Extensions
{
    public static class ReadingExtensions
    {
        public static TestReport GetTestReportFromReading(this Reading reading, AVProReader aVProReader, ReaderDataContext readerContext, ILogger logger)
        {
            // Enum.Parse throws for a mode name that TestMode does not define, so the default arm
            // below only catches defined values that have no factory.
            var parsedMode = Enum.Parse(typeof(TestMode), reading.Mode);
            var testReport =  parsedMode switch
            {
                TestMode.MultiTox => new MtxTestReportFactory(reading, aVProReader, readerContext, logger).CreateTestReport(),
                TestMode.Gmo => new GmoTestReportFactory(reading, aVProReader, readerContext).CreateTestReport(),
                TestMode.All => new AllTestReportFactory(reading, aVProReader, readerContext).CreateTestReport(),
                _ => throw new InvalidDataException()
            };

            // Incomplete and ongoing readings keep only the fields set by the factory.
            switch (testReport.TestStatus)
            {
                case TestStatus.Finished:
                    SetDefaultReportParameters(reading, testReport);
                    break;

                case TestStatus.Error:
                    SetDefaultReportParameters(reading, testReport);
                    // This runs after the results are filled, so Result1 is overwritten with the
                    // status name and an error report shows "Error" rather than a concentration.
                    testReport.Result1 = testReport.TestStatus.ToString();
                    break;
            }

            return testReport;
        }

        private static void SetDefaultReportParameters(Reading reading, TestReport testReport)
        {
            var toxRange = reading.ToxinRange != null ? JObject.Parse(reading.ToxinRange) : null;
            var rprtConctr = reading.RprtConcntr != null ? JObject.Parse(reading.RprtConcntr) : null;
            var readingDt = reading.ReadingData != null ? JObject.Parse(reading.ReadingData) : null;
            // Missing reading data, or a missing NumberTestLines, counts as one test line.
            var numberOfReports = readingDt?.Value<int?>("NumberTestLines") ?? 1;

            PeakResult[] results;

            if (numberOfReports == 1)
            {
                // With one line, LOD, UOD and unit are read as single values rather than arrays,
                // and only the first concentration, peak and quotient are taken.
                results = new[]
                {
                    new PeakResult(rprtConctr?.Value<JArray>("Concentrations")?[0].ToString(), toxRange?.Value <string>("unit"))
                    { 
                        RangeFrom = GetValueFromToken(toxRange?.Value<string>("LOD")),
                        RangeTo = GetValueFromToken(toxRange?.Value<string>("UOD")),
                        TestPeakArea = GetValueFromToken(readingDt?.Value<JArray>("TestPeaks")?[0]),
                        Quotient = GetValueFromToken(readingDt?.Value<JArray>("Quotients")?[0])
                    }
                };
            }
            else
            {
                var testResults = GetValuesReportToResult(toxRange, rprtConctr, readingDt, numberOfReports);
                results = testResults;
            }
			
            // The control peak is a single value shared by every test line.
            var control = readingDt?.Value<double?>("ControlPeak");
            var peak1 = results[0].TestPeakArea;
            testReport.Result1 = results[0].Result;
            testReport.Result1RangeFrom = results[0].RangeFrom;
            testReport.Result1RangeTo = results[0].RangeTo;
            testReport.ResultUnit = results[0].Unit;
            // Peak areas are rounded to whole numbers, while quotients and ranges are copied
            // unrounded.
            testReport.ControlPeakArea = GetRoundedValue(control);
            testReport.TestPeakArea1 = GetRoundedValue(peak1);
            testReport.Quotient1 = results[0].Quotient;
			
            // A count of two, or of more than three, leaves Result2 and Result3 unset.
            if (results.Length != 3) return;
			
            var peak2 = results[1].TestPeakArea;
            var peak3 = results[2].TestPeakArea;
            testReport.Result2 = results[1].Result;
            testReport.Result2RangeFrom = results[1].RangeFrom;
            testReport.Result2RangeTo = results[1].RangeTo;
            testReport.TestPeakArea2 = GetRoundedValue(peak2);
            testReport.Quotient2 = results[1].Quotient;
			
            testReport.Result3 = results[2].Result;
            testReport.Result3RangeFrom = results[2].RangeFrom;
            testReport.Result3RangeTo = results[2].RangeTo;
            testReport.TestPeakArea3 = GetRoundedValue(peak3);
            testReport.Quotient3 = results[2].Quotient;
        }

        private static double? GetValueFromToken(object? token)
        {
            // The token's text goes through double.TryParse with the current culture, so null,
            // absent or non-numeric values become null rather than throwing.
            return !double.TryParse(token?.ToString(), out var value) ? null : value;
        }

        private static double? GetRoundedValue(double? input)
        {
            // Midpoints round away from zero, so 12.5 becomes 13 and -12.5 becomes -13, where the
            // default banker's rounding would give 12.
            return input.HasValue ? Math.Round(input.Value, MidpointRounding.AwayFromZero) : null;
        }

        private static PeakResult[] GetValuesReportToResult(JObject? toxRange, JObject? rprtConctr,
            JObject? readingData, int numberOfReports)
        {
            var testResults = new PeakResult[numberOfReports];

            var concentrations = rprtConctr?.Value<JArray>("Concentrations");
            var rangeFromArray = toxRange?.Value<JArray>("LOD");
            var rangeToArray = toxRange?.Value<JArray>("UOD");
            var unitArray = toxRange?.Value<JArray>("unit");
            var testPeaks = readingData?.Value<JArray>("TestPeaks");
            var quotients = readingData?.Value<JArray>("Quotients");

            for (var i = 0; i < numberOfReports; i++)
            {
                // Each array is bounds-checked, so a shorter or missing array leaves that line's
                // field null. With three lines and two concentrations, for example, the third
                // Result is null.
                testResults[i] = new PeakResult(concentrations?.Count > i ? concentrations[i].Value<string>() : null,
                    unitArray?.Count > i ? unitArray[i].Value<string>() : null)
                {
                    RangeFrom = rangeFromArray?.Count > i ? rangeFromArray[i].Value<double?>() : null,
                    RangeTo = rangeToArray?.Count > i ? rangeToArray[i].Value<double?>() : null,
                    TestPeakArea = testPeaks?.Count > i ? testPeaks[i].Value<double?>() : null,
                    Quotient = quotients?.Count > i ? quotients[i].Value<double?>() : null
                };
            }

            return testResults;
        }
    }
}
