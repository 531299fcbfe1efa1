using System.Diagnostics;
using System.Reflection;

namespace RenteVik.Cytoquant.UI.Helpers;

/// <summary>
/// This assembly and its product name and file version (the window title, the XML export header).
/// </summary>
public static class ExecutingAssembly
{
    public static Assembly Assembly { get; } = typeof(ExecutingAssembly).Assembly;

    private static readonly FileVersionInfo _versionInfo = FileVersionInfo.GetVersionInfo(Assembly.Location);

    public static string ProductName { get; } = _versionInfo.ProductName ?? string.Empty;

    public static string FileVersion { get; } = _versionInfo.FileVersion ?? string.Empty;
}
