using System.Globalization;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Extensions;

/// <summary>
/// Joins a report to its acceptance-threshold tests and interprets its results against them.
/// </summary>
public static class TestReportExtensions
{
    /// <summary>
    /// Links the report's first result to the test of the same mode, name (the report's TestType) and
    /// commodity. Without one, a new test is made from the report (its Id stays empty until it is
    /// stored). Returns the tests that were made visible by this link, new tests included.
    /// </summary>
    public static List<Test> LinkReportToTests(this TestReport report, List<Test> tests)
    {
        if (report.TestType is null || report.Commodity is null)
        {
            return new List<Test>();
        }

        var test = TestHelpers.FindTest(report.TestType, report.Commodity,
            tests.Where(t => t.TestMode == report.TestMode && t.Name is not null && t.Commodity is not null).ToList());
        if (test is null)
        {
            return new List<Test> { TestHelpers.CreateNewTestFromTestReport(report) };
        }

        report.Test1 = test;
        report.Test1Id = test.Id;
        test.TestReports1 ??= new List<TestReport>();
        if (!test.TestReports1.Contains(report))
        {
            test.TestReports1.Add(report);
        }

        return TestHelpers.EnsureTestVisibility(test, tests);
    }

    /// <summary>
    /// Sets each result's interpretation from its test: above the upper (rejection) threshold is not
    /// accepted, above the lower (warning) threshold is accepted with a warning, else accepted. A result
    /// without an enabled test, or without a number, gets no interpretation.
    /// </summary>
    public static void InterpretTestReport(this TestReport report)
    {
        report.Interpretation1 = Interpret(report.Result1, report.Test1);
        report.Interpretation2 = Interpret(report.Result2, report.Test2);
        report.Interpretation3 = Interpret(report.Result3, report.Test3);
    }

    private static TestInterpretation? Interpret(string? result, Test? test)
    {
        if (test is null || !test.IsEnabled || string.IsNullOrWhiteSpace(result)
            || !double.TryParse(result.StripUnitAndSigns().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
        {
            return null;
        }

        if (value > test.UpperThreshold)
        {
            return TestInterpretation.NotAccepted;
        }

        return value > test.LowerThreshold ? TestInterpretation.AcceptedWarning : TestInterpretation.Accepted;
    }
}
