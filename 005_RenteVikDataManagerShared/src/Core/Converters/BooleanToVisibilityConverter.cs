/*
 * Maps a nullable bool to a Visibility for WPF bindings. Null is first replaced by NullBecomes;
 * then a value equal to Inverted yields the configured Visibility, and any other value yields its
 * opposite. ConvertBack does nothing.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Converters
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public Visibility Visibility { get; set; }

        public bool NullBecomes { get; set; }

        public bool Inverted { get; set; }

        public BooleanToVisibilityConverter()
        {
            Visibility = Visibility.Hidden;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && !(value is bool))
            {
                throw new InvalidOperationException("The source value must be null or bool!");
            }

            bool? nvalue = (bool?)value;

            if (!nvalue.HasValue)
            {
                nvalue = NullBecomes;
            }

            // The opposite of Visible is Hidden, and the opposite of Hidden or Collapsed is
            // Visible.
            var inverted = Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
            // With the defaults (Hidden, Inverted false), true gives Visible and false gives
            // Hidden; with Visibility set to Collapsed, false gives Collapsed instead.
            return nvalue == Inverted ? this.Visibility : inverted;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
