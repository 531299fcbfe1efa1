/*
 * Formats a multi-binding's values with SmartFormat. The first value is the format string and the
 * remaining values are its arguments. The converter accepts only targets that can take a string,
 * and returns null while the first argument is still unset. ConvertBack returns an empty array.
 */
using WPFLocalizeExtension.ValueConverters;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Converters
{
    public class SmartFormatConverter : TypeValueConverterBase, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!targetType.IsAssignableFrom(typeof(string)))
            {
                throw new InvalidOperationException("TargetType is not supported strings");
            }

            var valuesLength = values == null ? 0 : values.Length;
            // The first value is the format, so three values give one format and two arguments.
            int args = valuesLength - 1;

            if (valuesLength < 1)
            {
                throw new InvalidOperationException("Not enough values");
            }

            if (!(values[0] is string format))
            {
                throw new InvalidOperationException("First value is not a supported string format");
            }

            // Only the first argument is checked for UnsetValue; an unresolved binding there gives
            // null, so nothing is shown yet.
            if (valuesLength > 1 && values[1] == DependencyProperty.UnsetValue)
            {
                return null;
            }

            var realArgs = new object[args];
            System.Array.Copy(values, 1, realArgs, 0, args);
            // This changes the shared Smart.Default formatter, so format errors are ignored for
            // every caller that uses it, not only this converter.
            SmartFormat.Smart.Default.Settings.Formatter.ErrorAction = SmartFormat.Core.Settings.FormatErrorAction.Ignore;
            return SmartFormat.Smart.Format(format, realArgs);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return System.Array.Empty<object>();
        }
    }
}
