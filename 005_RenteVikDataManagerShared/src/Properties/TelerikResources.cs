using System.Reflection;
using System.Resources;

namespace RenteVik.DataManager.Shared.Properties;

/// <summary>
/// The Telerik controls' texts, which the app languages hand to Telerik's LocalizationManager: the
/// resource set the Launcher (the entry assembly) ships as its Properties/TelerikResources.
/// </summary>
public static class TelerikResources
{
    public static ResourceManager ResourceManager { get; } = new(
        "RenteVik.DataManager.Launcher.Properties.TelerikResources",
        Assembly.GetEntryAssembly() ?? typeof(TelerikResources).Assembly);
}
