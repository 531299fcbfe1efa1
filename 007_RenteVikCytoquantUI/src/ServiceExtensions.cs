/*
 * Registers the UI, infrastructure and application services into one service collection, and the
 * UI layer also adds MediatR handlers found in its own assembly.
 */
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application;
using RenteVik.Cytoquant.Infrastructure;
using RenteVik.Cytoquant.UI.Helpers;

namespace RenteVik.Cytoquant.UI;

public static class ServiceExtensions
{
    /// <summary>
    /// Returns the same collection so calls can be chained; the three layers are added in the order
    /// UI, infrastructure, application.
    /// </summary>
    public static IServiceCollection AddCytoquant(this IServiceCollection serviceCollection)
    {
        serviceCollection.AddCytoquantUi();
        serviceCollection.AddCytoquantInfrastructure();
        serviceCollection.AddCytoquantApplication();
        return serviceCollection;
    }

    public static IServiceCollection AddCytoquantUi(this IServiceCollection serviceCollection)
    {
        serviceCollection.AutoRegisterInterfaceImplementations(ExecutingAssembly.Assembly);
        serviceCollection.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssemblies(ExecutingAssembly.Assembly);
        });

        return serviceCollection;
    }
}
