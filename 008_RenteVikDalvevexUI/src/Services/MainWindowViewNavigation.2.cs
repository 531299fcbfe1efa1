/*
 * Keeps the injected main window and passes each view object given to Navigate straight to that
 * window's Navigation.Navigate, adding no logic of its own.
 */
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI.Services;

public class MainWindowViewNavigation : IMainWindowViewNavigation, ISingletonDependency
{
    private readonly IDalvevexMainWindow _mainWindow;

    public MainWindowViewNavigation(IDalvevexMainWindow mainWindow)
    {
        _mainWindow = mainWindow;
    }

    public void Navigate(object viewContent)
    {
        _mainWindow.Navigation.Navigate(viewContent);
    }
}
