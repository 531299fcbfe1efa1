/*
 * Keeps a nullable double alongside its text form for binding, and raises a change notification on
 * each when it actually changes. Setting StringValue parses the text and pushes the result into
 * DoubleValue. Setting DoubleValue does not rewrite the text.
 */
using RenteVik.Dalvevex.UI.ViewModels;

namespace RenteVik.Dalvevex.UI.Models;

public class LazyBindableDoubleString : ErrorViewModelBase
{
    private double? _doubleValue;
    public double? DoubleValue
    {
        get => _doubleValue;
        set
        {
            if (_doubleValue == value)
                return;

            _doubleValue = value;
            RaisePropertyChanged(nameof(DoubleValue));
        }
    }

    private string? _stringValue;
    public string? StringValue
    {
        get => _stringValue;
        set
        {
            if (string.Equals(_stringValue, value, StringComparison.Ordinal))
                return;

            _stringValue = value;
            RaisePropertyChanged(nameof(StringValue));
            
            // Parsing uses the invariant culture, so "1.5" gives 1.5 while "1,5" does not. Null or
            // empty text gives null, and any other unparsable text, such as "abc", gives NaN.
            if (double.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var doubleValue))
            {
                if (!doubleValue.Equals(DoubleValue))
                    DoubleValue = doubleValue;
            }
            else if (string.IsNullOrEmpty(value))
            {
                DoubleValue = null;
            }
            else
            {
                DoubleValue = double.NaN;
            }
        }
    }

    /// <summary>
    /// Both values are set from the start value. A null start leaves both properties null, and 2.5
    /// sets the text to "2.5".
    /// </summary>
    public LazyBindableDoubleString(double? startingValue)
    {
        DoubleValue = startingValue;
        if (!startingValue.HasValue)
        {
            StringValue = null;
            return;
        }
        
        StringValue = startingValue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
