/*
 * Masks any non-null bound value as a fixed string of ten asterisks, hiding both its content and
 * its length; null passes through unchanged, and ConvertBack never writes to the source.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace RenteVik.Cytoquant.UI.Core.Converters;

public class PinTextBlockConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return value;
        }

        return "**********";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
