/*
 * Registers this assembly's MediatR handlers and its marker-interface services with a dependency
 * injection container. AddDalvevexApplication calls AutoRegisterInterfaceImplementations. That
 * method makes three passes over the public non-generic classes. Each pass registers every class
 * under its public interfaces, with a lifetime chosen by marker interface: transient, singleton or
 * scoped.
 */
using System.Reflection;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NetCore.AutoRegisterDi;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application;

public static class ServiceExtensions
{
    public static IServiceCollection AddDalvevexApplication(this IServiceCollection serviceCollection)
    {
        // Only types compiled into the same assembly as this class are scanned.
        var assembly = typeof(ServiceExtensions).Assembly;

        serviceCollection.AddMediatR(config => config.RegisterServicesFromAssemblies(assembly));
        
        serviceCollection.AutoRegisterInterfaceImplementations(assembly);

        return serviceCollection;
    }
    

    /// <summary>
    /// Returns the same collection so calls can be chained.
    /// </summary>
    public static IServiceCollection AutoRegisterInterfaceImplementations(this IServiceCollection services, Assembly assembly)
    {
        services
            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ITransientDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Transient);
        
        services            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(ISingletonDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Singleton);
        
        services            .RegisterAssemblyPublicNonGenericClasses(assembly)
            .Where(type => type.IsAssignableTo(typeof(IScopedDependency)))
            .AsPublicImplementedInterfaces(ServiceLifetime.Scoped);

        return services;
    }
}
