/*
 * Chooses a row style for reader items from the wrapped reader's disabled flag: EnabledStyle when
 * not disabled, DisabledStyle otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.ViewModels.Settings;

namespace RenteVik.Dalvevex.UI.Styles
{
    public class RowDisabledStyle : StyleSelector
    {
        public Style DisabledStyle { get; set; }
        public Style EnabledStyle { get; set; }
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is AVProReaderViewModel reader)
            {
                if (!reader.Reader.IsDisabled)
                {
                    return EnabledStyle;
                }

                return DisabledStyle;
            }

            // Items that are not reader view models get no style from this selector.
            return null;
        }
    }
}
