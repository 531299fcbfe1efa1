/*
 * Picks a row style for acceptance threshold items: DisabledStyle when their thresholds are not
 * enabled, and EnabledStyle otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.Styles
{
    public class RowAcceptanceThresholdsStyle : StyleSelector
    {
        public Style DisabledStyle { get; set; }
        public Style EnabledStyle { get; set; }
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is AcceptanceThresholdModel acceptanceThreshold)
            {
                if (!acceptanceThreshold.Thresholds.IsEnabled)
                {
                    return DisabledStyle;
                }

                return EnabledStyle;
            }

            // Items of any other type get no style from this selector.
            return null;
        }
    }
}
