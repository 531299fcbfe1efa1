namespace RenteVik.DataManager.Shared.Core.Version;

/// <summary>
/// Common interface for version information
/// </summary>
public interface IVersionInfo
{
    /// <summary>
    /// Version string
    /// </summary>
    string Version { get; set; }
}
