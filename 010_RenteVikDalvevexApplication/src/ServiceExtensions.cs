using System.Reflection;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using NetCore.AutoRegisterDi;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application;

public static class ServiceExtensions
{
    /// <summary>
    /// Registers all Dalvevex application services and dependencies.
    /// </summary>
    /// <param name="serviceCollection">The IServiceCollection to add services to.</param>
    /// <returns>An IServiceCollection that can be used to further configure dependency injection services.</returns>
    public static IServiceCollection AddDalvevexApplication(
        this IServiceCollection serviceCollection)
    {
        // Handlers and services are discovered only in this assembly, so types in other assemblies
        // must be registered by their own extension.
        var executingAssembly = typeof(ServiceExtensions).Assembly;

        // Register MediatR and all handlers in the executing assembly
        serviceCollection.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssemblies(executingAssembly);
        });

        // Register all concrete types with Public InterfaceAs.
        serviceCollection.AutoRegisterInterfaceImplementations(executingAssembly);

        // The messenger the Dalvevex services and screens talk through.
        serviceCollection.TryAddSingleton<IMessenger>(WeakReferenceMessenger.Default);

        return serviceCollection;
    }

    /// <summary>
    /// Automatically registers all public (non-generic) classes in a given assembly which
    /// have at least one public implemented interface. For each such implemented interface,
    /// the service will be registered to map that interface with the corresponding implementing
    /// type using the <see cref="ServiceLifetime"/> that matches its dependency marker interface.
    /// </summary>
    /// <param name="services">Collection of service descriptors.</param>
    /// <param name="assembly">Assembly to scan</param>
    /// <returns>The same service collection.</returns>
    public static IServiceCollection AutoRegisterInterfaceImplementations(this IServiceCollection services, Assembly assembly)
    {
        // Classes are registered only through a dependency marker interface, and those without one
        // are skipped. A class with several markers is added once per marker. For a single
        // resolve, the last registration wins, so Scoped overrides Singleton, which overrides
        // Transient.
        services
            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ITransientDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Transient);

        services
            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ISingletonDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Singleton);

        services
            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(IScopedDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Scoped);

        return services;
    }
}
