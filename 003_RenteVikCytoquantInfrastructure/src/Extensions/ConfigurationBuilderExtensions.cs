/*
 * Builds configuration from files in the current working directory and from environment variables.
 */
using System.Diagnostics;
using Microsoft.Extensions.Configuration;

namespace RenteVik.Cytoquant.Infrastructure.Extensions;

public static class ConfigurationBuilderExtensions
{
    /// <summary>
    /// Helpful configuration for when you don't have access to the application instance builder
    /// </summary>
    public static IConfigurationRoot GetConfiguration(this ConfigurationBuilder configurationBuilder)
    {
        const string key = "NETCORE_ENVIRONMENT";
        // If NETCORE_ENVIRONMENT is unset, the environment file name becomes "appsettings..json";
        // being optional, it is skipped when absent.
        var environment = Environment.GetEnvironmentVariable(key);
        
        Trace.TraceInformation("Environment " + environment);
        
        // Later sources override earlier ones: with NETCORE_ENVIRONMENT=Staging,
        // appsettings.Staging.json overrides appsettings.json, and environment variables override
        // both.
        return configurationBuilder
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json")
            .AddJsonFile($"appsettings.{environment}.json", true)
            .AddEnvironmentVariables()
            .Build();
    }
}
