/*
 * Checks two pieces of domain logic without a database: the default LIMS export columns for both
 * instrument kinds, and how a report builds its range text from stored bounds or from its test's
 * ranges.
 */
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;

namespace RenteVik.Tests.Domain;

public class DalvevexDomainTests
{
    /// <summary>
    /// The standard instrument has 23 columns ending with FirmwareVersion, and the pro has 30
    /// ending with Quotient3.
    /// </summary>
    [Theory]
    [InlineData(false, 23, LimsExportName.FirmwareVersion)]
    [InlineData(true, 30, LimsExportName.Quotient3)]
    public void Default_lims_export_columns_start_with_the_sample_and_end_with_one_last_column(bool isPro, int count, LimsExportName last)
    {
        var settings = LimsExportSetting.GetDefaultExportSettings(isPro);

        Assert.Equal(count, settings.Count);
        Assert.All(settings, s => Assert.True(s.Selected));
        Assert.Equal(LimsExportName.SampleId, Assert.Single(settings, s => s.First).Name);
        Assert.Equal(last, Assert.Single(settings, s => s.Last).Name);
        // Counting the leading locked columns and all locked columns both give 5, so the locked
        // columns are exactly the first five.
        Assert.Equal(5, settings.TakeWhile(s => s.Locked).Count());
        Assert.Equal(5, settings.Count(s => s.Locked));
    }

    [Fact]
    public void Report_ranges_use_the_stored_bounds_and_fall_back_to_the_tests_range_holding_the_result()
    {
        // The primary range is 0-10, and 10-100 is the second.
        var test = new Test
        {
            Ranges = new List<TestRange>
            {
                new() { RangeStart = 0, RangeEnd = 10, IsPrimary = true, Order = 0 },
                new() { RangeStart = 10, RangeEnd = 100, Order = 1 },
            }
        };
        var report = new TestReport
        {
            ResultUnit = "ppb",
            Result1 = "3.5", Result1RangeFrom = 0.5, Result1RangeTo = 5,
            Result2 = "42", Test2 = test,
            Result3 = "Invalid", Test3 = test,
        };

        // Result1 uses its stored bounds 0.5-5; "42" lies in 10-100; "Invalid" is not a number, so
        // it falls back to the primary 0-10. Each part carries the unit, and the parts are joined
        // by the separator.
        Assert.Equal("0.5 - 5 ppb" + EntityExtensions.EmptySpaceSeparator + "10 - 100 ppb" + EntityExtensions.EmptySpaceSeparator + "0 - 10 ppb",
            report.GetRanges());

        // A locked report shows only "-".
        report.IsLocked = true;
        Assert.Equal("-", report.GetRanges());
    }
}
