/*
 * Holds product and file version strings as internal compile-time constants.
 */
namespace Annotations
{
    internal class VersionInfo
    {
        internal const string ProductVersion = "6.6.3.0";
        internal const string FileVersion = "4.0.2.0";
    }
}
