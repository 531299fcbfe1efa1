/*
 * Stores one main-window reference, readable and writable through two properties, and exposes it
 * cast to a WPF Window.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.ActiveWindow;

public class ActiveWindow : IActiveWindow, ISingletonDependency
{
    public IMainWindow MainWindow { get; set; }

    public Window ActiveWindow_ => (Window)MainWindow;

    public IMainWindow mainWindow
    {
        get => MainWindow;
        set => MainWindow = value;
    }
}
