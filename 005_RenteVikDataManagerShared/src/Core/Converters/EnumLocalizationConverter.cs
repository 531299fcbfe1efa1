/*
 * Turns an enum value into localized text for WPF bindings. Convert joins LocalizationBase with
 * the enum's name to form a key, then reads that key from the "Resources" table of the assembly
 * named by LocalizationAssembly through Localize.GetValue. Deriving from DependencyObject lets
 * both settings be bound or styled. A null value gives null, any other non-enum value throws, and
 * ConvertBack does nothing.
 */
using RenteVik.DataManager.Shared.Core.Helpers;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Converters
{
    public class EnumLocalizationConverter : DependencyObject, IValueConverter
    {
        public static readonly DependencyProperty LocalizationBaseProperty =
            DependencyProperty.Register(nameof(LocalizationBase), typeof(string), typeof(EnumLocalizationConverter), new PropertyMetadata(default(string)));

        public string LocalizationBase
        {
            get { return GetValue(LocalizationBaseProperty).ToString(); }
            set { SetValue(LocalizationBaseProperty, value); }
        }

        public static readonly DependencyProperty LocalizationAssemblyProperty =
            DependencyProperty.Register(nameof(LocalizationAssembly), typeof(string), typeof(EnumLocalizationConverter), new PropertyMetadata(default(string)));

        public string LocalizationAssembly
        {
            get { return GetValue(LocalizationAssemblyProperty).ToString(); }
            set { SetValue(LocalizationAssemblyProperty, value); }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Enum)
            {
                // With LocalizationBase "Status_" and a value named Active, the key is
                // "Status_Active"; an undefined enum value contributes its number instead of a
                // name.
                return Localize.GetValue<string>(LocalizationBase + value.ToString(), "Resources", LocalizationAssembly);
            }
            else if(value == null)
            {
                return null;
            }
            else
            {
                // This covers any non-null value that is not an enum, such as a string or an int.
                throw new NotSupportedException("Trying to localize a non-enumeration");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
