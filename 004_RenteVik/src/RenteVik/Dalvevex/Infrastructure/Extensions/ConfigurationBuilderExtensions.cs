/*
 * Builds configuration from JSON settings files in the current directory and from environment
 * variables.
 */
using System.Diagnostics;
using Microsoft.Extensions.Configuration;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public static class ConfigurationBuilderExtensions
{
    public static IConfigurationRoot GetConfiguration(this ConfigurationBuilder configurationBuilder)
    {
        var environment = Environment.GetEnvironmentVariable("NETCORE_ENVIRONMENT");
        Trace.TraceInformation($"Environment {environment}");
        // Later sources override earlier ones, and appsettings.json is required. When
        // NETCORE_ENVIRONMENT is unset, the optional file name becomes "appsettings..json", and
        // that file is skipped.
        return configurationBuilder.SetBasePath(Directory
                .GetCurrentDirectory()).AddJsonFile("appsettings.json")
            .AddJsonFile($"appsettings.{environment}.json", true)
            .AddEnvironmentVariables()
            .Build();
    }
}
