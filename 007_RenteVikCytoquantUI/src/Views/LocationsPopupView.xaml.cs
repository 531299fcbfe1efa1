using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.ViewModels.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
///     Interaction logic for LocationsPopupView.xaml.
/// </summary>
public partial class LocationsPopupView : UserControl, ILocationsPopupView, ITransientDependency
{
    /// <summary>
    ///     Property to retrieve the casted ViewModel for code-behind logic.
    /// </summary>
    public ILocationsPopupViewModel ViewModel => (ILocationsPopupViewModel)DataContext;

    /// <summary>
    ///     Class constructor.
    /// </summary>
    public LocationsPopupView()
    {
        InitializeComponent();
    }

    /// <summary>
    ///     Event handler for close button click. Closes the RadWindow.
    /// </summary>
    /// <param name="sender">Event triggering object.</param>
    /// <param name="e">Event arguments.</param>
    private void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        // ParentOfType walks up the visual tree to the nearest RadWindow. When the view is hosted
        // outside a RadWindow, or is not yet in a tree, nothing is found and the click does
        // nothing.
        this.ParentOfType<RadWindow>()?.Close();
    }

    /// <summary>
    ///     Update the locations to be shown with the given values.
    /// </summary>
    /// <param name="locations">New locations to be shown.</param>
    public void SetLocations(ICollection<Location> locations)
    {
        // The cast in ViewModel throws if DataContext is not an ILocationsPopupViewModel, and it
        // gives null if DataContext is null. So the DataContext must be set before this is called.
        ViewModel.Locations = locations;
    }
}
