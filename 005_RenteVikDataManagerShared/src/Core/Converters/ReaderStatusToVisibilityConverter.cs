/*
 * Chooses a Visibility from a ReaderStatus. The two flags decide whether password-related statuses
 * or the Disabled status are shown. Any value that does not parse, or any status without a case,
 * stays Visible.
 */
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Converters
{
    public class ReaderStatusToVisibilityConverter : IValueConverter
    {
        public bool CollapseDisabled { get; set; } = false;

        public bool InvertedPasswordRequired { get; set; } = false;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parsing the value's string form accepts the enum itself as well as its name or
            // number as text; for example, "Disabled" parses.
            if (Enum.TryParse(value.ToString(), out ReaderStatus status))
            {
                switch (status)
                {
                    // NoPassword and PasswordProtected behave alike, and PasswordRequired always
                    // gets the opposite result, so InvertedPasswordRequired flips the two groups
                    // at once.
                    case ReaderStatus.NoPassword:
                    case ReaderStatus.PasswordProtected:
                        return InvertedPasswordRequired ? Visibility.Collapsed : Visibility.Visible;
                    case ReaderStatus.PasswordRequired:
                        return InvertedPasswordRequired ? Visibility.Visible : Visibility.Collapsed;
                    case ReaderStatus.Disabled:
                        return CollapseDisabled ? Visibility.Collapsed : Visibility.Visible;
                }
            }
            // Parse failures and unlisted statuses fall through to here.
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
