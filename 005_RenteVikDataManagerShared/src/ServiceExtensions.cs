/*
 * Registers the assembly's services in two passes. MediatR scans it for request handlers, then
 * AutoRegisterInterfaceImplementations binds each public non-generic class carrying
 * ITransientDependency, ISingletonDependency or IScopedDependency to its public interfaces with
 * the matching lifetime. Classes with none of these markers are left out of the second pass.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using NetCore.AutoRegisterDi;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared
{
    public static class ServiceExtensions
    {
        public static IServiceCollection AddShared(this IServiceCollection serviceCollection)
        {
            // Both scans use the assembly that declares ServiceExtensions, so only types compiled
            // alongside it are found.
            var executingAssembly = typeof(ServiceExtensions).Assembly;

            serviceCollection.AddMediatR(cfg =>
            {
                cfg.RegisterServicesFromAssemblies(executingAssembly);
            });

            serviceCollection.AutoRegisterInterfaceImplementations(executingAssembly);

            return serviceCollection;
        }

        public static IServiceCollection AutoRegisterInterfaceImplementations(this IServiceCollection services, Assembly assembly)
        {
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
}
