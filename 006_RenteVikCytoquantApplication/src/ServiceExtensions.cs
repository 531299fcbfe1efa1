/*
 * Wires the application layer into dependency injection. MediatR picks up handlers from this
 * assembly, and every request runs through ValidationBehaviour. Classes marked with
 * ITransientDependency, ISingletonDependency or IScopedDependency are registered by scanning the
 * assembly. DeviceChecker is started as a hosted service.
 */
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NetCore.AutoRegisterDi;
using RenteVik.Cytoquant.Application.Behaviors;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Services;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using System.Linq;
using System.Reflection;

namespace RenteVik.Cytoquant.Application;

public static class ServiceExtensions
{
    public static IServiceCollection AddCytoquantApplication(this IServiceCollection services)
    {
        var assembly = typeof(ServiceExtensions).Assembly;

        services.AddMediatR(cfg => cfg.RegisterServicesFromAssemblies(assembly));
        // The open generic registration applies ValidationBehaviour to every request and response
        // pair MediatR dispatches.
        services.AddTransient(typeof(IPipelineBehavior<,>), typeof(ValidationBehaviour<,>));

        // The validators in this assembly implement ITransientDependency, so they are registered
        // here rather than one by one.
        services.AutoRegisterInterfaceImplementations(assembly);

        services.AddHostedService<DeviceChecker>();
        return services;
    }

    public static IServiceCollection AutoRegisterInterfaceImplementations(this IServiceCollection services, Assembly assembly)
    {
        // Each matching class is registered against all its public interfaces, so resolving any of
        // them yields it; with no argument the lifetime is transient.
        services.RegisterAssemblyPublicNonGenericClasses(assembly).Where(type => type.IsAssignableTo(typeof(ITransientDependency))).AsPublicImplementedInterfaces();
        services.RegisterAssemblyPublicNonGenericClasses(assembly).Where(type => type.IsAssignableTo(typeof(ISingletonDependency))).AsPublicImplementedInterfaces(ServiceLifetime.Singleton);
        services.RegisterAssemblyPublicNonGenericClasses(assembly).Where(type => type.IsAssignableTo(typeof(IScopedDependency))).AsPublicImplementedInterfaces(ServiceLifetime.Scoped);

        return services;
    }
}
