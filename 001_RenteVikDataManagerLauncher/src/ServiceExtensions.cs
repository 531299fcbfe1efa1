/*
 * Hands the executing assembly to MediatR so it registers that assembly's request handlers, then
 * to AutoRegisterInterfaceImplementations for the launcher's own types.
 */
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application;
using RenteVik.Cytoquant.UI.Views;
using System.Reflection;
using RenteVik.DataManager.Launcher.Core;
using RenteVik.DataManager.Launcher.Views;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher;

public static class ServiceExtensions
{
    public static IServiceCollection AddUi(this IServiceCollection serviceCollection)
    {
        serviceCollection.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssemblies(ExecutingAssembly.Assembly);
        });

        serviceCollection.AutoRegisterInterfaceImplementations(ExecutingAssembly.Assembly);

        // Returns the same collection so App can chain this call after AddShared, AddDalvevex and
        // AddCytoquant.
        return serviceCollection;
    }
}
