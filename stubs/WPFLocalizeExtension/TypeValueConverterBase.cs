// Stand-in for WPFLocalizeExtension's TypeValueConverterBase: converts a value to the target type.
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;

namespace WPFLocalizeExtension.ValueConverters;

public class TypeValueConverterBase : IValueConverter
{
    public virtual object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value == null || targetType.IsInstanceOfType(value))
            return value;
        var converter = TypeDescriptor.GetConverter(targetType);
        return converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(null, culture, value) : value;
    }

    public virtual object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => Convert(value, targetType, parameter, culture);
}
