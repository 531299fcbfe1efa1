using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.ActiveWindow;

/// <summary>
/// It knows which window is the current active.
/// </summary>
public interface IActiveWindow : ISingletonDependency
{
    /// <summary>
    /// Set by the application so services can reach SetBusy on the main window.
    /// </summary>
    IMainWindow mainWindow {
        get; set;
    }

    /// <summary>
    /// Null when no window is active.
    /// </summary>
    Window? activeWindow {
        get;
    }
}
