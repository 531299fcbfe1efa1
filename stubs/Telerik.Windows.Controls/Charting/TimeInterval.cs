// Stand-in for Telerik UI for WPF's Telerik.Charting.TimeInterval: the step of a date-time chart axis.
namespace Telerik.Charting;

public enum TimeInterval
{
    Year,
    Month,
    Week,
    Day,
}
