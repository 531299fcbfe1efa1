/*
 * Chooses a row style for test report items from their archived flag, returning ArchivedStyle or
 * NotArchivedStyle.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.ViewModels.Home;

namespace RenteVik.Dalvevex.UI.Styles
{
    public class RowArchivedStyle : StyleSelector
    {
        public Style ArchivedStyle { get; set; }
        public Style NotArchivedStyle { get; set; }
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is TestReportViewModel report)
            {
                if (!report.IsArchived)
                {
                    return NotArchivedStyle;
                }

                return ArchivedStyle;
            }

            // Items that are not test report view models get no style from this selector.
            return null;
        }
    }
}
