// Stand-in for Telerik UI for WPF's LocalizationManager: the controls' texts come from the ResourceManager the
// program hands in, in the manager's culture.
using System.Globalization;
using System.Resources;

namespace Telerik.Windows.Controls;

public class LocalizationManager
{
    public static LocalizationManager Manager { get; set; } = new();

    public static CultureInfo? DefaultCulture { get; set; }

    public static bool UseDynamicLocalization { get; set; }

    public CultureInfo? Culture { get; set; }

    public ResourceManager? ResourceManager { get; set; }

    /// <summary>The text for key from the current manager; null when it has none.</summary>
    public static string? GetString(string key) => Manager?.GetStringOverride(key);

    public virtual string? GetStringOverride(string key)
    {
        try
        {
            return ResourceManager?.GetString(key, Culture ?? DefaultCulture ?? CultureInfo.CurrentUICulture);
        }
        catch (MissingManifestResourceException)
        {
            return null;
        }
    }
}
