/*
 * Checks the Dalvevex rules on domain objects where no database is needed, and through a
 * DalvevexApp where the tests bundle must be stored. Interpretation and linking are called as
 * extension methods on TestReport, the period test calls TimePeriodUtilities with a Graph, and the
 * date test takes its converter from a bare ModelBuilder. The bundle test writes Initialize.dat
 * and runs the populate request with that file's folder as the current directory. Because that
 * directory is shared by the whole process, the class joins the Dalvevex collection.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Handlers.Settings;
using RenteVik.Dalvevex.Application.Handlers.TestImportExport;
using RenteVik.Dalvevex.Application.Handlers.Tests;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Tests.Dalvevex;

/// <summary>
/// The rules the Dalvevex jobs rest on: interpreting a result against its test's thresholds, linking
/// a report to its test, and when the shipped tests bundle is applied.
/// </summary>
[Collection("Dalvevex")]
public class DalvevexRuleTests
{
    /// <summary>
    /// Each row puts the result in slot 2 beside the test. With lower 5 and upper 10, a result of
    /// 12 is not accepted, exactly 10 is a warning and 5 is accepted, so reaching the upper bound
    /// still counts as a warning. A "&lt;" result is accepted, a "&gt;" result against an upper
    /// threshold alone is not, no thresholds accept anything, and non-numeric text or a disabled
    /// test gives none.
    /// </summary>
    [Theory]
    [InlineData("12", 5.0, 10.0, true, TestInterpretation.NotAccepted)]
    [InlineData("10", 5.0, 10.0, true, TestInterpretation.AcceptedWarning)]
    [InlineData("5", 5.0, 10.0, true, TestInterpretation.Accepted)]
    [InlineData("< 2 PPB", 5.0, 10.0, true, TestInterpretation.Accepted)]
    [InlineData("> 100 PPB", null, 10.0, true, TestInterpretation.NotAccepted)]
    [InlineData("7", null, null, true, TestInterpretation.Accepted)]
    [InlineData("LotNotFound", 5.0, 10.0, true, null)]
    [InlineData("12", 5.0, 10.0, false, null)]
    public void A_result_is_interpreted_against_its_tests_thresholds(string result, double? lower, double? upper, bool enabled, TestInterpretation? expected)
    {
        var test = new Test { LowerThreshold = lower, UpperThreshold = upper, IsEnabled = enabled };
        // Results 1 and 3 are numbers with no test attached, which shows that an interpretation
        // needs a test and not just a numeric text.
        var report = new TestReport { Result1 = "1", Result2 = result, Test2 = test, Result3 = "50" };

        report.InterpretTestReport();

        Assert.Equal(expected, report.Interpretation2);
        // a result without a test gets no interpretation
        Assert.Null(report.Interpretation1);
        Assert.Null(report.Interpretation3);
    }

    [Fact]
    public void A_report_links_to_its_test_by_mode_name_and_commodity_and_makes_it_visible()
    {
        // The matching test differs from the report in letter case and a trailing space in its
        // name, and in case in its commodity, so the match is expected to ignore both. otherMode
        // matches on name and commodity but not on mode.
        var hidden = new Test { Id = Guid.NewGuid(), Name = "Aflatoxin ", Commodity = "corn", TestMode = TestMode.Mtx, TestReports1 = [] };
        var otherMode = new Test { Id = Guid.NewGuid(), Name = "Aflatoxin", Commodity = "Corn", TestMode = TestMode.Gmo, TestReports1 = [] };
        var tests = new List<Test> { otherMode, hidden };
        var report = new TestReport { TestMode = TestMode.Mtx, TestType = "aflatoxin", Commodity = "Corn" };

        // The returned list holds the tests that the link changed or created, here the hidden
        // test, which is now visible. Both sides of the link are set.
        Assert.Same(hidden, Assert.Single(report.LinkReportToTests(tests)));
        Assert.True(hidden.IsVisible);
        Assert.Equal((hidden.Id, hidden), (report.Test1Id!.Value, report.Test1));
        Assert.Same(report, Assert.Single(hidden.TestReports1));

        // linking again finds the test visible and the report already listed
        Assert.Empty(report.LinkReportToTests(tests));
        // The report is not added a second time, and the test of the other mode never gets it.
        Assert.Single(hidden.TestReports1);
        Assert.Empty(otherMode.TestReports1);
    }

    [Fact]
    public void A_report_without_a_test_brings_a_new_one_locked_when_its_range_is_reversed()
    {
        // The empty list offers no test, so the report brings a new one with an empty Guid. Its
        // range of 50 to 500 becomes the new test's primary range.
        var normal = new TestReport { TestMode = TestMode.Mtx, TestType = "Zearalenone", Commodity = "Wheat", Result1 = "120", Result1RangeFrom = 50, Result1RangeTo = 500 };
        // RangeFrom 100 above RangeTo 0 counts as reversed, so the new test is locked, takes 100
        // as its upper threshold and has no range.
        var locked = new TestReport { TestMode = TestMode.Mtx, TestType = "Zearalenone", Commodity = "Oats", Result1 = "> 100 PPB", Result1RangeFrom = 100, Result1RangeTo = 0 };

        var created = Assert.Single(normal.LinkReportToTests([]));
        Assert.Equal((Guid.Empty, false, true, false, (double?)null), (created.Id, created.IsLocked, created.IsVisible, created.IsEnabled, created.UpperThreshold));
        var range = Assert.Single(created.Ranges);
        Assert.Equal((50.0, 500.0, true), (range.RangeStart, range.RangeEnd, range.IsPrimary));
        Assert.Same(created, normal.Test1);

        var lockedTest = Assert.Single(locked.LinkReportToTests([]));
        Assert.Equal((true, (double?)100), (lockedTest.IsLocked, lockedTest.UpperThreshold));
        Assert.Empty(lockedTest.Ranges);
    }

    /// <summary>
    /// Each row gives the interval name and the allowed day span. Month periods allow 28 to 31 days
    /// for varying month lengths, and quarters allow 0 to 91 so that a quarter that has just begun
    /// passes. Years allow 365 or 366, and since the beginning needs only a very large span.
    /// </summary>
    [Theory]
    [InlineData(GraphPeriod.OneDay, "Day", 0, 0)]
    [InlineData(GraphPeriod.Week, "Day", 7, 7)]
    [InlineData(GraphPeriod.LastWeek, "Day", 7, 7)]
    [InlineData(GraphPeriod.Month, "Week", 28, 31)]
    [InlineData(GraphPeriod.LastMonth, "Week", 28, 31)]
    [InlineData(GraphPeriod.Last30Days, "Week", 30, 30)]
    [InlineData(GraphPeriod.Quarter, "Week", 0, 91)]
    [InlineData(GraphPeriod.LastQuarter, "Week", 0, 91)]
    [InlineData(GraphPeriod.Year, "Month", 365, 366)]
    [InlineData(GraphPeriod.LastYear, "Month", 365, 366)]
    [InlineData(GraphPeriod.SinceTheBeginning, "Year", 700000, int.MaxValue)]
    [InlineData(GraphPeriod.Custom, "Day", 10, 10)]
    public void Each_dashboard_period_gives_its_span_and_time_interval(GraphPeriod period, string interval, int minDays, int maxDays)
    {
        // a custom period keeps the graph's own dates; the others end today
        var graph = new Graph { Period = period, StartTime = DateTime.Today.AddDays(-10), EndTime = DateTime.Now };

        var (start, end) = TimePeriodUtilities.GetTimePeriod(graph);

        // (the interval by name: xunit drops a theory whose data holds the stand-in's TimeInterval)
        Assert.Equal(interval, TimePeriodUtilities.GetTimeInterval(graph).ToString());
        // Every period is expected to end today, including the custom one, whose EndTime is now.
        Assert.Equal(DateTime.Today, end.Date);
        Assert.InRange((end.Date - start.Date).Days, minDays, maxDays);
    }

    [Fact]
    public async Task The_tests_bundle_is_applied_only_when_its_version_is_newer()
    {
        using var app = new DalvevexApp();
        // One settings row is stored first, since the check reads TestInitializationVersion from
        // the single stored setting.
        await app.Mediator.Send(new SaveSettingsRequest([new Setting()]));

        var locked = BundleTest("Aflatoxin", locked: true, upper: 20, rangeEnd: 100);
        var unlocked = BundleTest("Ochratoxin", locked: false, upper: 30, rangeEnd: 50);
        // The first populate with version 2 stores both tests.
        await Populate(app, 2, locked, unlocked);

        var stored = (await app.Mediator.Send(new ListTestsRequest())).Data.OrderBy(t => t.Name).ToList();
        Assert.Equal(["Aflatoxin", "Ochratoxin"], stored.Select(t => t.Name));
        // a locked test takes the bundle's thresholds, an unlocked one keeps its own (none yet)
        Assert.Equal(((double?)20, (double?)null), (stored[0].UpperThreshold, stored[1].UpperThreshold));
        Assert.Equal(100, Assert.Single(stored[0].Ranges).RangeEnd);
        Assert.Equal(2, Assert.Single((await app.Mediator.Send(new ListSettingsRequest())).Data).TestInitializationVersion);

        // the same version again changes nothing; a newer one replaces the ranges and locked thresholds
        await Populate(app, 2, BundleTest("Aflatoxin", locked: true, upper: 25, rangeEnd: 200));
        // Sending version 2 again with upper 25 leaves Aflatoxin at 20, so the bundle was skipped.
        Assert.Equal(20, (await app.Mediator.Send(new ListTestsRequest())).Data.Single(t => t.Name == "Aflatoxin").UpperThreshold);

        // Version 3 is newer, so the locked test takes upper 25 and range end 200. Single shows
        // that the old range was replaced, not added to.
        await Populate(app, 3, BundleTest("Aflatoxin", locked: true, upper: 25, rangeEnd: 200));
        var updated = (await app.Mediator.Send(new ListTestsRequest())).Data.Single(t => t.Name == "Aflatoxin");
        Assert.Equal((25.0, 200.0), (updated.UpperThreshold!.Value, Assert.Single(updated.Ranges).RangeEnd!.Value));
        Assert.Equal(3, Assert.Single((await app.Mediator.Send(new ListSettingsRequest())).Data).TestInitializationVersion);
    }

    [Fact]
    public void A_date_stored_through_the_date_conversion_reads_back_as_the_same_utc_time_each_save()
    {
        // The converter comes from a bare model property, so the round trip runs without a
        // database. Converting twice checks that a value read and saved again neither drifts nor
        // loses its UTC kind.
        var property = new ModelBuilder().Entity<Test>().Property(t => t.LastModified);
        property.HasDateTimeConversion();
        var converter = property.Metadata.GetValueConverter()!;
        var saved = new DateTime(2024, 3, 5, 14, 30, 0, DateTimeKind.Utc);

        var read = (DateTime)converter.ConvertFromProvider(converter.ConvertToProvider(saved))!;
        var readAgain = (DateTime)converter.ConvertFromProvider(converter.ConvertToProvider(read))!;

        Assert.Equal(DateTimeKind.Utc, readAgain.Kind);
        Assert.Equal(saved, readAgain);
    }

    /// <summary>
    /// The lower threshold is half the upper one, and each bundle test has one primary range that
    /// starts at 0.
    /// </summary>
    private static Test BundleTest(string name, bool locked, double upper, double rangeEnd) => new()
    {
        Name = name, Commodity = "Corn", TestMode = TestMode.Mtx, ResultUnit = "PPB", IsLocked = locked,
        LowerThreshold = upper / 2, UpperThreshold = upper,
        Ranges = [new TestRange { RangeStart = 0, RangeEnd = rangeEnd, IsPrimary = true }]
    };

    /// <summary>Ships a bundle as Initialize.dat in the program's folder and runs the start's populate step.</summary>
    private static async Task Populate(DalvevexApp app, int version, params Test[] tests)
    {
        // The bundle gets its own subfolder, so the populate step, which reads Initialize.dat from
        // the current folder, finds this file.
        var folder = Path.Combine(app.Folder, "program");
        Directory.CreateDirectory(folder);
        await app.Mediator.Send(new TestExportRequest(tests, Path.Combine(folder, "Initialize.dat"), version, DravatiaImport: true));

        // The current directory is shared by the whole process, so it is restored in finally even
        // when the assertion throws.
        var current = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;
        try
        {
            Assert.False((await app.Mediator.Send(new TestPopulateRequest())).HasFailures);
        }
        finally
        {
            Environment.CurrentDirectory = current;
        }
    }
}
