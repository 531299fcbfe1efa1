/*
 * Hides null and zero-length strings: they become Collapsed, and everything else becomes Visible.
 * IsInverted swaps the two results. A whitespace string such as " " still counts as Visible, and
 * ConvertBack passes the value through unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Converters
{
    public class NullToVisibilityConverter : IValueConverter
    {
        public bool IsInverted { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = (value is string s && s.Length == 0) || value == null ? Visibility.Collapsed : Visibility.Visible;

            return IsInverted
                ? visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible
                : visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
