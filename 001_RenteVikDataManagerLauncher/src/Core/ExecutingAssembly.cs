/*
 * Reads details of the running launcher assembly once per process: its folder, its product name
 * (with " Pro" when App.IsPro holds) and its file version.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace RenteVik.DataManager.Launcher.Core;

public static class ExecutingAssembly
{
    public static Assembly Assembly { get; } = Assembly.GetExecutingAssembly();
    /// <summary>
    /// Static initializers run in textual order, and this value needs Assembly while _versionInfo
    /// needs this one, so the order must be kept.
    /// </summary>
    private static readonly string _location = Assembly.Location;
    private static readonly FileVersionInfo _versionInfo = FileVersionInfo.GetVersionInfo(_location);

    public static string Directory { get; } = Path.GetDirectoryName(_location)!;
    public static string ProductName { get; } = App.IsPro
        ? $"{_versionInfo.ProductName} Pro"
        : _versionInfo.ProductName!;

    /// <summary>
    /// Compares with 1 because the current process is counted too.
    /// </summary>
    public static bool IsRunning => Process.GetProcessesByName(Path.GetFileNameWithoutExtension(_location)).Length > 1;
    public static string FileVersion { get; } = _versionInfo.FileVersion!;
}
