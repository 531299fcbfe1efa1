/*
 * Builds configuration from appsettings.json in the current working directory, then an optional
 * environment-specific JSON file, then environment variables, with later sources overriding
 * earlier ones.
 */
#region

using Microsoft.Extensions.Configuration;

#endregion

namespace RenteVik.Cytoquant.Infrastructure.Extensions;

/// <summary>
///     Configuration builder extensions.
/// </summary>
public static class ConfigurationBuilderExtensions
{
    /// <summary>
    ///     Get appsettings.json configuration file.
    /// </summary>
    /// <param name="configurationBuilder">
    ///     <see cref="ConfigurationBuilder" />
    /// </param>
    /// <returns>
    ///     <see cref="IConfigurationRoot" />
    /// </returns>
    public static IConfigurationRoot GetConfiguration(this ConfigurationBuilder configurationBuilder)
    {
        // If the variable is unset, environment is null and the optional file name becomes
        // appsettings..json, which is skipped when absent.
        var environment = Environment.GetEnvironmentVariable("NETCORE_ENVIRONMENT");
        System.Diagnostics.Trace.WriteLine("Environment " + environment);
        #pragma warning disable CA1416
        // appsettings.json is not optional, so Build throws if it is missing from the working
        // directory.
        return configurationBuilder
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json")
            .AddJsonFile($"appsettings.{environment}.json", true)
            .AddEnvironmentVariables()
            .Build();
        #pragma warning restore CA1416
    }
}
