/*
 * Exposes the application's main window as a WPF Window by casting the stored IMainWindow
 * instance.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.ActiveWindow;

public class ActiveWindow : IActiveWindow, ISingletonDependency {
    public IMainWindow mainWindow { get; set; }
    public Window activeWindow => (Window)mainWindow;
}
