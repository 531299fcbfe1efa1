/*
 * Formats a LocationViewModel as its UnitValue followed by a localized unit name. Any other value,
 * including null, converts to null, and converting back always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Cytoquant.UI.Core.Converters;

public class SampleUnitValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var viewModel = value as LocationViewModel;
        if (viewModel != null)
        {
            var formattedSampleUnit = "";
            // The resource key is "Sample_Unit_" followed by the string form of Unit. When there
            // is no Unit, the result is UnitValue followed by a single trailing space.
            if (viewModel.Unit != null)
            {
                formattedSampleUnit = Localize.GetValue("Sample_Unit_" + viewModel.Unit);
            }
            return $"{viewModel.UnitValue} {formattedSampleUnit}";
        }
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("Converting back not supported.");
    }
}
