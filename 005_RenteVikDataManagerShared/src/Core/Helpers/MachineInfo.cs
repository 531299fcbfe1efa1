using System.DirectoryServices.AccountManagement;

namespace RenteVik.DataManager.Shared.Core.Helpers;

/// <summary>
/// Who is using this machine, for the "exported by" line of exports.
/// </summary>
public static class MachineInfo
{
    private static readonly Lazy<string?> _displayName = new(ReadDisplayName);

    /// <summary>
    /// The account's display name from the directory service; null where there is none. Reading
    /// it can take seconds, so it is read once and kept.
    /// </summary>
    public static string? DisplayName => _displayName.Value;

    public static string DisplayNameOrUserName => string.IsNullOrWhiteSpace(DisplayName) ? Environment.UserName : DisplayName;

    private static string? ReadDisplayName()
    {
        if (!OperatingSystem.IsWindows())
            return null;
        try
        {
            return UserPrincipal.Current?.DisplayName;
        }
        catch (Exception e) when (e is PrincipalException or InvalidOperationException or System.Runtime.InteropServices.COMException)
        {
            // not joined to a directory, or the directory can't be reached
            return null;
        }
    }
}
