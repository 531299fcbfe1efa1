/*
 * Turns on Telerik dynamic localization before the view's controls are built. Each radio button
 * Checked event is raised again from this view as a CheckedEventClass.CheckedEvent.
 */
using RenteVik.DataManager.Shared;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>
/// Interaction logic for LanguageView.xaml
/// </summary>
public partial class LanguageView : ILanguageView
{
    public LanguageView()
    {
        LocalizationManager.UseDynamicLocalization = true;

        InitializeComponent();
    }

    private void RadioButton_Checked(object sender, RoutedEventArgs e)
    {
        // Keeps the original source, so handlers higher in the tree can tell which radio button
        // was checked.
        var newEventArgs = new RoutedEventArgs(CheckedEventClass.CheckedEvent, e.OriginalSource);
        RaiseEvent(newEventArgs);
    }
}
