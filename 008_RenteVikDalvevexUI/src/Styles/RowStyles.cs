/*
 * Two style selectors pick a grid row style from the bound item. One uses a test report's
 * IsArchived flag and the other uses a reader's IsDisabled flag, each choosing between two styles
 * that are set as properties.
 */
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Styles;

public class RowArchivedStyle : StyleSelector
{
    public Style ArchivedStyle { get; set; }

    public Style NotArchivedStyle { get; set; }

    public override Style? SelectStyle(object item, DependencyObject container)
    {
        if (item is TestReportViewModel vm)
        {
            return vm.IsArchived ? ArchivedStyle : NotArchivedStyle;
        }
        // Items of any other type get no selected style, so the control falls back to its default
        // row styling.
        return null;
    }
}

public class RowDisabledStyle : StyleSelector
{
    public Style DisabledStyle { get; set; }

    public Style EnabledStyle { get; set; }

    public override Style? SelectStyle(object item, DependencyObject container)
    {
        if (item is AVProReaderViewModel vm)
        {
            return vm.IsDisabled ? DisabledStyle : EnabledStyle;
        }
        return null;
    }
}
