using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Core.Version;

/// <summary>
/// The running program's version, set once at start (the Launcher's LanguageViewModel) and read
/// by the About popup and the update check.
/// </summary>
public class VersionInfo : IVersionInfo, ISingletonDependency
{
    public string? Version { get; set; }
}
