/*
 * Exposes static facts about the running assembly, read once from its file location: directory,
 * product name and file version. IsRunning is evaluated on each access and counts this process
 * too, so it is true only when another process with the same file name exists.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace RenteVik.Dalvevex.UI.Core.Helpers
{
    public static class ExecutingAssembly
    {
        public static Assembly Assembly { get; } = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Static initializers run in textual order, so Assembly must stay above this line and
        /// _location above _versionInfo and the properties that use them.
        /// </summary>
        private static readonly string _location = Assembly.Location;
        private static readonly FileVersionInfo _versionInfo = FileVersionInfo.GetVersionInfo(_location);

        public static bool IsRunning => Process.GetProcessesByName(Path.GetFileNameWithoutExtension(_location)).Length > 1;

        public static string Directory { get; } = Path.GetDirectoryName(_location);

        public static string ProductName { get; } = _versionInfo.ProductName;

        public static string FileVersion { get; } = _versionInfo.FileVersion;
    }
}
