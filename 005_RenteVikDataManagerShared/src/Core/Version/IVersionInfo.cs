/*
 * Contract exposing a settable version string that may be null.
 */
namespace RenteVik.DataManager.Shared.Core.Version;

public interface IVersionInfo
{
    string? Version { get; set; }
}
