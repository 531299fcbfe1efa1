/*
 * Shows locations in a grid that filters by the view model's name filter string, and keeps the
 * grid layout across visits. The view model is read from DataContext right after
 * InitializeComponent, so the XAML must already set it. Its PropertyChanged drives Filter, which
 * swaps one Contains descriptor on Name, and the grid's selection is bound to the view model. The
 * layout bytes are applied on the first Loaded and captured on each Unloaded or SaveState call,
 * and the view registers itself with the app state.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Views {
    /// <summary>
    /// Interaction logic for LocationsView.xaml
    /// </summary>
    public partial class LocationsView : UserControl, ILocationsView, ITransientDependency, IStateSavable {
        private bool _isGridViewRestored;
        public byte[] GridViewState { get; set; }

        public LocationsView(IAppState appState) {
            GridViewState = Array.Empty<byte>();
            InitializeComponent();

            LocationsGridView.Loaded += LocationsGridView_Loaded;
            LocationsGridView.Unloaded += LocationsGridView_Unloaded;

            ((ViewModels.Locations.LocationsViewModel)DataContext).PropertyChanged += Filter;

            // The rows selected reach the view model (duplicate and delete work on them).
            var viewModel = (ViewModels.Locations.LocationsViewModel)DataContext;
            LocationsGridView.BindSelection(viewModel.SelectedItems, viewModel.SelectionChangingCommand, viewModel.SelectionChangedCommand);

            appState.Track(this);
        }

        /// <summary>
        /// The name filter now in the grid, or null before the first change; it is kept so the next
        /// change can remove it.
        /// </summary>
        private Telerik.Windows.Data.FilterDescriptor _currentFilter;

        private void Filter(object sender, PropertyChangedEventArgs e) {
            if (sender == null) {
                return;
            }
            // Changes to any other view model property leave the grid's filters untouched.
            if (e.PropertyName != nameof(ViewModels.Locations.LocationsViewModel.NameFilterString)) {
                return;
            }

            // Removing the previous descriptor keeps exactly one name filter in the grid;
            // otherwise each new string would stack another filter on the old ones.
            if (_currentFilter != null) {
                LocationsGridView.FilterDescriptors.Remove(_currentFilter);
            }

            // A case-insensitive Contains on Name: the filter string "lab" keeps both "Main Lab"
            // and "Laboratory 2".
            _currentFilter = new Telerik.Windows.Data.FilterDescriptor(
                nameof(Application.Models.Locations.LocationViewModel.Name),
                Telerik.Windows.Data.FilterOperator.Contains,
                ((ViewModels.Locations.LocationsViewModel)DataContext).NameFilterString,
                false
            );

            LocationsGridView.FilterDescriptors.Add(_currentFilter);
        }

        private void LocationsGridView_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (sender is Telerik.Windows.Controls.RadGridView gridView) {
                gridView.AdjustColumnsWidth();
            }
        }

        private void LocationsGridView_ScrollChanged(object sender, ScrollChangedEventArgs e) {
            LocationsGridView.AutoHideEmptyColumns();
        }

        private void LocationsGridView_Loaded(object sender, RoutedEventArgs e) {
            // The saved layout is applied only on the first Loaded; later loads keep the grid's
            // current layout.
            if (!_isGridViewRestored) {
                LocationsGridView.FromByteArray(GridViewState);
                _isGridViewRestored = true;
            }
            LocationsGridView.AdjustColumnsWidth();
            LocationsGridView?.SelectedItems.Clear();
            // The list loads each time the screen opens.
            ((ViewModels.Locations.LocationsViewModel)DataContext).LocationsGridViewLoadedCommand.Execute(null);

            // Hide/show empty columns while scrolling
            ScrollViewer viewer = LocationsGridView.GetScrollViewer();
            // Removed again in Unloaded, so reloading never stacks scroll subscriptions.
            viewer.ScrollChanged += LocationsGridView_ScrollChanged;
        }

        private void LocationsGridView_Unloaded(object sender, RoutedEventArgs e) {
            ScrollViewer viewer = LocationsGridView.GetScrollViewer();
            viewer.ScrollChanged -= LocationsGridView_ScrollChanged;

            // Captured on every unload, so GridViewState holds the latest layout.
            GridViewState = LocationsGridView.ToByteArray();
        }

#region IStateSavable implementation

        public void SaveState() {
            GridViewState = LocationsGridView.ToByteArray();
        }

#endregion
    }
}
