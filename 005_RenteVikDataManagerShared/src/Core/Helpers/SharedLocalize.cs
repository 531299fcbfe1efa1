using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Core.Helpers;

/// <summary>
/// Texts of this shared library, and of the control library (Telerik) whose resources the
/// Launcher hands to its LocalizationManager.
/// </summary>
public static class SharedLocalize
{
    private static readonly string AssemblyName = typeof(SharedLocalize).Assembly.GetName().Name!;

    public static string GetValue(string key) => Localize.GetValue<string>(key, "Resources", AssemblyName);

    /// <summary>
    /// A key the control library's resources lack gives the key itself.
    /// </summary>
    public static string GetTelerikValue(string key) => LocalizationManager.GetString(key) ?? key;
}
