/*
 * Exposes the running assembly's directory, file version and product name, all read once at type
 * initialization. " Pro" is appended to the product name when App.IsPro holds.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace RenteVik.DataManager.Launcher.Core;

public static class ExecutingAssembly
{
    public static Assembly Assembly { get; } = Assembly.GetExecutingAssembly();

    private static string _location = Assembly.Location;

    private static FileVersionInfo _versionInfo = FileVersionInfo.GetVersionInfo(_location);

    /// <summary>
    /// The test is greater than one because the current process is itself counted among the
    /// processes with this executable's name.
    /// </summary>
    public static bool IsRunning => Process.GetProcessesByName(Path.GetFileNameWithoutExtension(_location)).Length > 1;
    public static string Directory { get; } = Path.GetDirectoryName(_location);
    public static string ProductName { get; } = App.IsPro ? $"{_versionInfo.ProductName} Pro" : _versionInfo.ProductName;
    public static string FileVersion { get; } = _versionInfo.FileVersion;
}
