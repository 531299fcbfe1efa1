/*
 * Registers the launcher's UI services in a dependency-injection container. MediatR handlers and
 * interface implementations are both discovered by scanning ExecutingAssembly.Assembly, so new
 * ones there need no manual registration.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application;
using RenteVik.DataManager.Launcher.Core;

namespace RenteVik.DataManager.Launcher
{
    public static class ServiceExtensions
    {
        public static IServiceCollection AddUi(this IServiceCollection serviceCollection)
        {            
            serviceCollection.AddMediatR(cfg 
                                             => cfg.RegisterServicesFromAssemblies(
                                                 ExecutingAssembly.Assembly));
            serviceCollection.AutoRegisterInterfaceImplementations(ExecutingAssembly.Assembly);
            // Returns the same collection so registration calls can be chained.
            return serviceCollection;
        }
    }
}
