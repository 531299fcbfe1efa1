using System.Globalization;
using System.Windows;
using System.Windows.Data;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Converters;

/// <summary>A test status in the UI language.</summary>
public static class TestStatusLocalizationConverter
{
    public static string Convert(TestStatus? status)
        => status is null ? string.Empty : TestStatusLocalizationHelper.ConvertToString(status.Value.ToString());
}

/// <summary>Measures a threshold label, to place it on the threshold canvas.</summary>
public static class ThresholdTextToCanvasLeftConverter
{
    public static double GetTextWidth(string? text) => LabelHelper.GetLabelWidth(text ?? string.Empty, 12);
}

/// <summary>Shows a threshold marker only for a threshold that is set.</summary>
public class ThresholdToVisibilityConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is double ? Visibility.Visible : Visibility.Collapsed;

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

/// <summary>Writes numbers with a decimal dot whatever the culture, as the CSV exports' readers expect.</summary>
public class CommaToDotConverter : TypeConverter<double>
{
    public override double ConvertFromString(string? text, IReaderRow row, MemberMapData memberMapData)
        => double.Parse(text!.Replace(',', '.'), CultureInfo.InvariantCulture);

    public override string? ConvertToString(double value, IWriterRow row, MemberMapData memberMapData)
        => value.ToString(CultureInfo.InvariantCulture);
}
