using System.Windows;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.DataManager.Shared.Core.Extensions;

namespace RenteVik.DataManager.Launcher.Core;

/// <summary>
/// The Dalvevex main window is a WPF window: App brings it to the front once it is shown.
/// </summary>
public static class MainWindowExtensions
{
    public static void BringWindowToFront(this IDalvevexMainWindow mainWindow)
        => ((Window)mainWindow).BringWindowToFront();
}
