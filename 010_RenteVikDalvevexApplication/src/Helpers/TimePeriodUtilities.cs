/*
 * Computes the date range, bucket size, bucket keys and bucket labels for time-based graphs of
 * test reports. GetTimePeriod turns a graph's period into whole-day bounds. GetTimeInterval picks
 * a Day, Week, Month or Year bucket from the period or, for Custom, from the length of the span.
 * GroupReportsByDate groups reports under each bucket's start date, and GetNextDate and
 * GetTimeFrameString step through the buckets and label them. Unsupported interval values throw
 * NotImplementedException in GetNextDate, GetTimeInterval and GetTimeAxisLabelFormat.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using Telerik.Charting;

namespace RenteVik.Dalvevex.Application.Helpers;

public static class TimePeriodUtilities
{
    // Define thresholds for interval calculation
    private const int DayIntervalThreshold = 21;
    /// <summary>
    /// Each threshold is an inclusive upper bound on a Custom graph's span in days, checked in
    /// ascending order by GetTimeIntervalFromPeriod.
    /// </summary>
    private const int WeekIntervalThreshold = 90;
    private const int MonthIntervalThreshold = 730; // About 2 years

    public static (DateTime i1, DateTime i2) GetTimePeriod(Graph graph)
    {
        return GetTimePeriod(graph.Period, graph.StartTime, graph.EndTime);
    }

    public static (DateTime i1, DateTime i2) GetTimePeriod(GraphPeriod graphPeriod, DateTime? graphStartTime, DateTime? graphEndTime)
    {
        // Missing bounds default to today and now. The period below overrides only the start; the
        // end is kept.
        var startTime = graphStartTime ?? DateTime.Today;
        var endTime = graphEndTime ?? DateTime.Now;

        var localNow = DateTime.Now;

        // The dashboard's periods (LastWeek, ...) cover the same span as the plain ones.
        switch (graphPeriod)
        {
            case GraphPeriod.OneDay:
                // OneDay starts now, which the normalization below turns into today at midnight.
                startTime = localNow;
                break;
            case GraphPeriod.Week:
            case GraphPeriod.LastWeek:
                startTime = localNow.AddDays(-7);
                break;
            case GraphPeriod.Month:
            case GraphPeriod.LastMonth:
                startTime = localNow.AddMonths(-1);
                break;
            case GraphPeriod.Last30Days:
                startTime = localNow.AddDays(-30);
                break;
            case GraphPeriod.Quarter:
            case GraphPeriod.LastQuarter:
                // Calculate the start of the current quarter
                int startMonth = ((localNow.Month - 1) / 3) * 3 + 1;
                startTime = new DateTime(localNow.Year, startMonth, 1, 0, 0, 0, DateTimeKind.Local);
                break;
            case GraphPeriod.Year:
            case GraphPeriod.LastYear:
                startTime = localNow.AddYears(-1);
                break;
            case GraphPeriod.SinceTheBeginning:
                // MinValue is already midnight on its first day, so the normalization below leaves
                // it unchanged.
                startTime = DateTime.MinValue;
                break;
            // Custom and any unlisted value keep the start passed in, or today when none was
            // given.
            case GraphPeriod.Custom:
                // Custom values are assumed as valid
                // and configured via constructor.
                break;
        }

        // Ensure that times are consistent.
        startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0, DateTimeKind.Local);
        // The start becomes midnight and the end 23:59:59 of their days. A Week range asked for on
        // the 10th at noon runs from the 3rd at 00:00:00 to the 10th at 23:59:59.
        endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59, DateTimeKind.Local);

        return (startTime, endTime);
    }

    public static DateTime AlignStartDateWithInterval(DateTime startDate, TimeInterval interval)
    {
        // Day and Week intervals return the date unchanged, time of day included.
        switch (interval)
        {
            case TimeInterval.Year:
                return new DateTime(startDate.Year, 1, 1, 0, 0, 0, DateTimeKind.Local);
            case TimeInterval.Month:
                return new DateTime(startDate.Year, startDate.Month, 1, 0, 0, 0, DateTimeKind.Local);
            default:
                return startDate;
        }
    }

    public static DateTime GetNextDate(DateTime currentDate, TimeInterval interval)
    {
        return interval switch
        {
            TimeInterval.Day => currentDate.AddDays(1),
            TimeInterval.Week => currentDate.AddDays(7),
            TimeInterval.Month => currentDate.AddMonths(1),
            TimeInterval.Year => currentDate.AddYears(1),
            _ => throw new NotImplementedException()
        };
    }

    public static TimeInterval GetTimeInterval(Graph graph)
    {
        // Preset periods map to a fixed bucket size; only Custom looks at the actual span.
        return graph.Period switch
        {
            GraphPeriod.OneDay or GraphPeriod.Week or GraphPeriod.LastWeek => TimeInterval.Day,
            GraphPeriod.Month or GraphPeriod.LastMonth or GraphPeriod.Last30Days => TimeInterval.Week,
            GraphPeriod.Quarter or GraphPeriod.LastQuarter => TimeInterval.Week,
            GraphPeriod.Year or GraphPeriod.LastYear => TimeInterval.Month,
            GraphPeriod.SinceTheBeginning => TimeInterval.Year,
            GraphPeriod.Custom => GetTimeIntervalFromPeriod(graph),
            _ => throw new NotImplementedException()
        };
    }

    public static string GetTimeAxisLabelFormat(TimeInterval interval)
    {
        return interval switch
        {
            TimeInterval.Day => "dd/MM",
            TimeInterval.Week => "dd/MM",
            TimeInterval.Month => "MM/yyyy",
            TimeInterval.Year => "yyyy",
            _ => throw new NotImplementedException(),
        };
    }

    private static TimeInterval GetTimeIntervalFromPeriod(Graph graph)
    {
        var totalDays = (graph.EndTime - graph.StartTime).TotalDays;

        // With the thresholds 21, 90 and 730 days, a 21-day span gives Day, 60 days gives Week,
        // 365 days gives Month and 800 days gives Year.
        if (totalDays <= DayIntervalThreshold)
        {
            return TimeInterval.Day;
        }

        if (totalDays <= WeekIntervalThreshold)
        {
            return TimeInterval.Week;
        }

        if (totalDays <= MonthIntervalThreshold)
        {
            return TimeInterval.Month;
        }

        return TimeInterval.Year;
    }

    public static List<IGrouping<DateTime, TestReport>> GroupReportsByDate(List<TestReport> testReports,
        TimeInterval interval, DateTime startingDate)
    {
        // GroupBy keeps keys in the order they first appear, so ordering the reports first returns
        // the groups in ascending date order.
        var orderedReports = testReports.OrderBy(static x => x.DateCreated.Date);
        var groupedData = interval switch
        {
            TimeInterval.Day => orderedReports.GroupBy(static x => x.DateCreated.Date),
            TimeInterval.Week => orderedReports.GroupBy(x => GetCorrectWeekStartIfNecessary(startingDate, x.DateCreated)),
            TimeInterval.Month => orderedReports.GroupBy(x => new DateTime(x.DateCreated.Year, x.DateCreated.Month, 1, 0, 0, 0, DateTimeKind.Local)),
            TimeInterval.Year => orderedReports.GroupBy(x => new DateTime(x.DateCreated.Year, 1, 1, 0, 0, 0, DateTimeKind.Local)),
            _ => orderedReports.GroupBy(static x => x.DateCreated.Date)
        };

        return groupedData.ToList();
    }

    public static string GetTimeFrameString(DateTime timeFrameStartDate, DateTime perdiodEndDate, TimeInterval interval)
    {
        // The frame ends one day before the next bucket starts, clipped to the period end. A Week
        // from March 3 ends on March 9, or at the period end if that is earlier.
        var timeFrameEndDate = GetNextDate(timeFrameStartDate, interval) - TimeSpan.FromDays(1);
        if (timeFrameEndDate > perdiodEndDate)
        {
            timeFrameEndDate = perdiodEndDate;
        }

        // Both ends use the short date pattern of the installed UI culture.
        var startString = timeFrameStartDate.ToString("d", CultureInfo.InstalledUICulture);
        var endString = timeFrameEndDate.ToString("d", CultureInfo.InstalledUICulture);

        return startString + " - " + endString;
    }

    /// <summary>
    /// When grouping by week create correct week start
    /// </summary>
    /// <param name="actualStartDate"></param>
    /// <param name="reportReportDateCreated"></param>
    /// <returns></returns>
    private static DateTime GetCorrectWeekStartIfNecessary(DateTime actualStartDate, DateTime reportReportDateCreated)
    {
        // Find the day of the week for the actual start date
        DayOfWeek actualStartDayOfWeek = actualStartDate.DayOfWeek;

        // Calculate the days difference between the report report date and the actual start date
        int daysDifference = ((int)reportReportDateCreated.DayOfWeek - (int)actualStartDayOfWeek + 7) % 7;

        // Calculate the start of the week by subtracting the days difference
        var weekStart = reportReportDateCreated.AddDays(-daysDifference);

        // Return the date part of the calculated start of the week
        return weekStart.Date;
    }
}
