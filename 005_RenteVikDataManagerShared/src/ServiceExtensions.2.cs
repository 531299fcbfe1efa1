/*
 * Registers the shared assembly's services in two steps. First, MediatR picks up the request
 * handlers declared in this assembly. Second, each public non-generic class that implements one of
 * the three marker interfaces is registered under its public interfaces, with the lifetime its
 * marker names. A class that implements more than one marker is matched by more than one pass and
 * registered once per match.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using NetCore.AutoRegisterDi;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared;

public static class ServiceExtensions
{
    public static IServiceCollection AddShared(this IServiceCollection serviceCollection)
    {
        var executingAssembly = typeof(ServiceExtensions).Assembly;

        serviceCollection.AddMediatR(cfg => cfg.RegisterServicesFromAssemblies(executingAssembly));
        serviceCollection.AutoRegisterInterfaceImplementations(executingAssembly);

        return serviceCollection;
    }

    public static IServiceCollection AutoRegisterInterfaceImplementations(this IServiceCollection services, Assembly assembly)
    {
        // Each pass rescans the assembly, keeps only classes assignable to one marker and maps
        // each class to every public interface it implements.
        services.RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ITransientDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Transient);

        services.RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ISingletonDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Singleton);

        services.RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(IScopedDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Scoped);

        return services;
    }
}
