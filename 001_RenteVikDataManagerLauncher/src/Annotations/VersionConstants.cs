/*
 * Holds the main and secondary version strings as compile-time constants.
 */
namespace Annotations;

internal class VersionConstants
{
    internal const string MainVersion = "6.6.3.0";
    internal const string SecondaryVersion = "4.0.2.0";
}
