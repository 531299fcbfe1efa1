/*
 * Implements the main-window navigation service by passing any view content straight to the
 * navigation object of the injected main window, and is marked as a singleton dependency.
 */
#region

using RenteVik.Dalvevex.UI.Views;
using RenteVik.DataManager.Shared.Interfaces;

#endregion

namespace RenteVik.Dalvevex.UI.Services
{
    public class MainWindowViewNavigation : IMainWindowViewNavigation, ISingletonDependency
    {
        private readonly IDalvevexMainWindow _mainWindow;

        public MainWindowViewNavigation(IDalvevexMainWindow mainWindow)
        {
            _mainWindow = mainWindow;
        }

        /// <inheritdoc />
        public void Navigate(object viewContent)
        {
            _mainWindow.Navigation.Navigate(viewContent);
        }
    }
}
