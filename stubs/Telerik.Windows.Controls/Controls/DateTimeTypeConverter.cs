// Stand-in for Telerik UI for WPF's DateTimeTypeConverter: converts text to and from DateTime in the given culture.
using System.ComponentModel;
using System.Globalization;

namespace Telerik.Windows.Controls;

public class DateTimeTypeConverter : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
        => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
        => value is string text
            ? string.IsNullOrWhiteSpace(text) ? null : DateTime.Parse(text, culture ?? CultureInfo.CurrentCulture)
            : base.ConvertFrom(context, culture, value);

    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
        => destinationType == typeof(string) && value is DateTime date
            ? date.ToString(culture ?? CultureInfo.CurrentCulture)
            : base.ConvertTo(context, culture, value, destinationType);
}
