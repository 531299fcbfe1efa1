using System.Windows;
using JetBrains.Annotations;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.ActiveWindow;

/// <summary>
/// Represents the interface for a class that contains window reference for setting it as active.
/// </summary>
public interface IActiveWindow : ISingletonDependency
{
    IMainWindow? MainWindow { [UsedImplicitly] get; set; }
    /// <summary>
    /// Read-only, unlike MainWindow, which is assigned from outside.
    /// </summary>
    Window? ActiveWindow_ { get; }

    /// <summary>
    /// The main windows set MainWindow under this name; both names reach one property.
    /// </summary>
    IMainWindow? mainWindow { get; set; }
}

public interface IMainWindow
{
    /// <summary>
    /// busyContent may be null when no text goes with the busy state.
    /// </summary>
    void SetBusy(bool isBusy, string? busyContent);
}
