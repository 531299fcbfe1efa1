using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using WPFLocalizeExtension.Engine;

namespace RenteVik.DataManager.Shared.Core.Helpers;

/// <summary>
/// Localized texts from the "Resources" dictionaries (Properties/Resources.resx) of the program's
/// assemblies, in the culture the language settings put into LocalizeDictionary. A key found
/// nowhere gives the key itself, so a missing text shows its key instead of failing.
/// </summary>
public static class Localize
{
    private const string ResourcesDictionary = "Resources";

    private static readonly ConcurrentDictionary<string, ResourceManager?> Managers = new();

    private static CultureInfo Culture => LocalizeDictionary.Instance.Culture;

    /// <summary>
    /// Looks in the entry assembly first, then in every loaded RenteVik assembly, so a view model
    /// finds a text that its own assembly lacks in another part.
    /// </summary>
    public static string GetValue(string key)
    {
        var entry = Assembly.GetEntryAssembly();
        var assemblies = AppDomain.CurrentDomain.GetAssemblies()
            .Where(a => a.GetName().Name?.StartsWith("RenteVik.", StringComparison.Ordinal) == true)
            .Prepend(entry);

        foreach (var assembly in assemblies)
        {
            if (assembly != null && GetManager(assembly, ResourcesDictionary)?.GetString(key, Culture) is { } value)
                return value;
        }

        return key;
    }

    /// <summary>
    /// The value of key in one dictionary of one assembly, named as WPFLocalizeExtension names them
    /// ("RenteVik.Dalvevex.UI", "Resources"). A missing key gives the key when T is string.
    /// </summary>
    /// <summary>
    /// A commodity or method name in the UI language, from the Dalvevex UI's CommodityMethodResources
    /// (keyed by the name itself); a name with no entry stays as it is.
    /// </summary>
    public static string GetCommodityMethodValue(string name)
        => string.IsNullOrEmpty(name) ? name : GetValue<string>(name, "CommodityMethodResources", "RenteVik.Dalvevex.UI");

    public static T GetValue<T>(string key, string dictionary, string assemblyName)
    {
        var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName)
                       ?? Assembly.Load(assemblyName);

        if (GetManager(assembly, dictionary)?.GetObject(key, Culture) is T value)
            return value;

        return key is T keyText ? keyText : default!;
    }

    /// <summary>
    /// The manager of "{assembly}.Properties.{dictionary}", or null when the assembly does not
    /// embed that dictionary.
    /// </summary>
    private static ResourceManager? GetManager(Assembly assembly, string dictionary)
    {
        var baseName = $"{assembly.GetName().Name}.Properties.{dictionary}";
        return Managers.GetOrAdd($"{assembly.FullName}|{baseName}", _ =>
            assembly.GetManifestResourceNames().Contains(baseName + ".resources")
                ? new ResourceManager(baseName, assembly)
                : null);
    }
}
