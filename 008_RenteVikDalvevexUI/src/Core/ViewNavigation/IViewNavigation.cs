using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Core.ViewNavigation
{
    /// <summary>
    /// Defines the interface for a navigation system that supports navigating backwards and forwards, viewing curent and previous views, and clearing the back and forward stack.
    /// </summary>
    /// <remarks>
    /// When attached to a view, this allows you to switch between MVVM view content by replacing the view content, instead of the actual view.
    /// </remarks>
    public interface IViewNavigation
    {
        /// <summary>
        /// Gets a value indicating whether we can navigate to the home view from the current view.
        /// </summary>
        bool CanGoHome { get; }

        /// <summary>
        /// Gets a value indicating whether we can navigate backward to a previous view.
        /// </summary>
        bool CanGoBack { get; }

        /// <summary>
        /// Gets a value indicating whether we can navigate forward to a more recent view.
        /// </summary>
        bool CanGoForward { get; }

        /// <summary>
        /// Gets the current view.
        /// </summary>
        object CurrentView { get; }

        /// <summary>
        /// Clears all backward and forward navigation history.
        /// </summary>
        void Clear();

        /// <summary>
        /// Navigates to the previous view.
        /// </summary>
        void GoBack();

        /// <summary>
        /// Navigates to the home view. Check CanGoHome before calling.
        /// </summary>
        void GoHome();

        /// <summary>
        /// Navigate forward to a more recent view.
        /// </summary>
        void GoForward();

        /// <summary>
        /// Navigate to the specified view.
        /// </summary>
        void Navigate(object viewContent);
    }
}
