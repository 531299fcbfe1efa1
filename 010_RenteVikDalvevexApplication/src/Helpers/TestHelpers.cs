using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Helpers;

public static class TestHelpers
{
    /// <summary>
    /// Find test by name and commodity.
    /// </summary>
    /// <param name="name">Test Name.</param>
    /// <param name="commodity">Commodity.</param>
    /// <param name="tests">List of tests.</param>
    /// <returns>Found test. Null if not found.</returns>
    public static Test FindTest(string name, string commodity, List<Test> tests)
    {
        // The match ignores case and surrounding whitespace, and the first hit wins. A null Name,
        // Commodity or argument throws.
        return tests.FirstOrDefault(t => t.Name.ToLowerInvariant().Trim() == name.ToLowerInvariant().Trim() &&
                                         t.Commodity.ToLowerInvariant().Trim() == commodity.ToLowerInvariant().Trim());
    }

    /// <summary>
    /// Add missing tests if necessary.
    /// </summary>
    /// <param name="test"></param>
    /// <param name="tests"></param>
    public static List<Test> EnsureTestVisibility(Test test, List<Test> tests)
    {
        // Returns only the tests whose IsVisible was switched from false to true, changed in
        // place. Nothing is created, and the list is empty when all were already visible.
        List<Test> createdTests = new List<Test>();
        // see if test visibility needs to be updated
        if (!test.IsVisible)
        {
            test.IsVisible = true;
            createdTests.Add(test);
        }

        // Separate-mode tests also need the Total GMO test of the same commodity shown. If that
        // test is absent from the list, nothing is added.
        if (test.TestMode == TestMode.Separate)
        {
            // see if total gmo needs to be created
            var secondaryTest = FindTest("Total GMO", test.Commodity, tests);
            if (secondaryTest != null && !secondaryTest.IsVisible)
            {
                secondaryTest.IsVisible = true;
                createdTests.Add(secondaryTest);
            }
        }

        return createdTests;
    }

    /// <summary>
    /// Creates the new test from the test report values.
    /// </summary>
    /// <param name="report"></param>
    /// <returns></returns>
    public static Test CreateNewTestFromTestReport(TestReport report)
    {
        // The new test starts visible but disabled.
        var test = new Test
        {
            Name = report.TestType,
            TestMode = report.TestMode,
            Commodity = report.Commodity,
            Color = report.TestColor,
            IsEnabled = false,
            IsVisible = true,
            LastModified = report.DateCreated,
            ResultUnit = report.ResultUnit,
            IsLocked = IsTestLocked(report),
            LowerThreshold = null,
            UpperThreshold = GetUpperThreshold(report),
            Ranges = GetRanges(report)
        };

        report.Test1 = test;

        return test;
    }

    /// <summary>
    /// Return true if the range start lies above the range end, which marks a locked test.
    /// </summary>
    /// <param name="testReport"></param>
    /// <returns></returns>
    public static bool IsTestLocked(TestReport testReport)
    {
        // A reversed range marks a lock, for example from 5 to 1. Equal bounds are not locked.
        return testReport.Result1RangeFrom > testReport.Result1RangeTo;
    }

    /// <summary>
    /// Return upper threshold if the test is locked.
    /// </summary>
    /// <param name="testReport"></param>
    private static double? GetUpperThreshold(TestReport testReport)
    {
        if (!IsTestLocked(testReport))
            return null;

        // Result1 is parsed with the invariant culture, so "." is the decimal separator. An
        // unparsable value leaves the threshold null.
        var data = testReport.Result1.StripUnitAndSigns();
        if (double.TryParse(data, CultureInfo.InvariantCulture, out var upperThreshold))
            return upperThreshold;

        return null;
    }

    /// <summary>
    /// Return primary range if test is not locked
    /// </summary>
    /// <param name="testReport"></param>
    private static List<TestRange> GetRanges(TestReport testReport)
    {
        // Locked tests get an upper threshold and no ranges. Unlocked ones get exactly one primary
        // range and a null threshold.
        if (IsTestLocked(testReport))
            return new List<TestRange>();

        var ranges = new List<TestRange>();

        ranges.Add(new TestRange { RangeStart = testReport.Result1RangeFrom, RangeEnd = testReport.Result1RangeTo, IsPrimary = true });

        return ranges;
    }

    public class LastGmoTestResult
    {
        public bool IsValid { get; set; }
        public bool IsAbove { get; set; }
        public bool IsBelow { get; set; }
        public double Result { get; set; }
    }
}
