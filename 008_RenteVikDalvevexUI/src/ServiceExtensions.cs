/*
 * Wires the Dalvevex UI, infrastructure and application layers into one service collection. The UI
 * part scans this assembly for interface implementations and MediatR handlers. It also registers a
 * typed HTTP client for the API with a retry policy, and a hosted service that the host starts and
 * stops. The base address is read once from configuration when the client is configured.
 */
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using RenteVik.Dalvevex.Application;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using Polly;
using Polly.Extensions.Http;
using RenteVik.DataManager.Shared.Domain;
using System.Net;
using System.Net.Http;
using System.Windows;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Infrastructure;
using RenteVik.Dalvevex.Infrastructure.ApiCommunicattion;
using RenteVik.Dalvevex.UI.Core;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI;

public static class ServiceExtensions
{
    private const int RetryCount = 3;
    private const int SleepDuration = 2000;

    /// <summary>
    /// Retries transient HTTP failures, and also 404 responses, up to 3 more times with a fixed
    /// 2000 ms pause. A request can therefore take up to 4 attempts and about 6 seconds of waiting
    /// before the last result is returned.
    /// </summary>
    private static IAsyncPolicy<HttpResponseMessage> GetRetryPolicy()
    {
        return HttpPolicyExtensions.HandleTransientHttpError()
            .OrResult(msg => msg.StatusCode == HttpStatusCode.NotFound)
            .WaitAndRetryAsync(RetryCount, _ => TimeSpan.FromMilliseconds(SleepDuration));
    }

    /// <summary>
    /// Registers the Dalvevex UI first, then its infrastructure, then its application, into the same
    /// collection (the Launcher calls this).
    /// </summary>
    public static IServiceCollection AddDalvevex(this IServiceCollection serviceCollection, IConfiguration configuration)
    {
        serviceCollection.AddDalvevexUi(configuration);
        serviceCollection.AddDalvevexInfrastructure();
        serviceCollection.AddDalvevexApplication();
        return serviceCollection;
    }

    public static IServiceCollection AddDalvevexUi(this IServiceCollection serviceCollection, IConfiguration configuration)
    {
        // The assembly scan runs before the explicit registrations, so the typed client and hosted
        // service below are added after any scanned ones.
        serviceCollection.AutoRegisterInterfaceImplementations(ExecutingAssembly.Assembly);
        serviceCollection.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssemblies(ExecutingAssembly.Assembly);
        });
        serviceCollection
            .AddHttpClient<IApiCommunicationClient, ApiCommunicationClient>(c =>
            {
                // A missing ServiceBaseAddress setting yields null, and the Uri constructor then
                // throws when the client is first configured.
                c.BaseAddress = new Uri(configuration.GetValue<string>("ServiceBaseAddress"));
            }).AddPolicyHandler(GetRetryPolicy());
        // Because this is a hosted service, its lifetime follows the host's start and stop.
        serviceCollection.AddHostedService<ApiCommunicationService>();
        return serviceCollection;
    }
}
