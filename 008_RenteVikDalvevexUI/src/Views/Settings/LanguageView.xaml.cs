/*
 * Code-behind for a language settings view that turns on dynamic localization and re-raises its
 * radio buttons' Checked events as CheckedEventClass.CheckedEvent from this view.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class LanguageView : UserControl, ILanguageView, ISingletonDependency
{
    public LanguageView()
    {
        // This is set before InitializeComponent so it is already in effect while the XAML loads.
        LocalizationManager.UseDynamicLocalization = true;
        InitializeComponent(); 
    }

    private void RadioButton_Checked(object sender, RoutedEventArgs e)
    {
        // The radio button that was clicked is kept as OriginalSource so handlers can tell which
        // button fired.
        var newEventArgs = new RoutedEventArgs(CheckedEventClass.CheckedEvent, e.OriginalSource);
        RaiseEvent(newEventArgs);
    }
}
