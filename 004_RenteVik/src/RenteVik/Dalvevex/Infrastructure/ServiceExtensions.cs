using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application;
using RenteVik.Dalvevex.Application.Records;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Dalvevex.Infrastructure;

public static class ServiceExtensions
{
    /// <summary>
    /// Registers the DataContext on the configured Dalvevex connection and this assembly's marked
    /// classes (the DataContext as IDataContext, the export database factory, the reader services).
    /// </summary>
    public static IServiceCollection AddDalvevexInfrastructure(this IServiceCollection services)
    {
        services.AddDbContext<DataContext>((provider, options) => options.UseSqlite(
            ConnectionString.GetConnectionString(provider.GetRequiredService<IConfiguration>(), DalvevexDatabaseConstants.ConnectionString)),
            ServiceLifetime.Transient, ServiceLifetime.Singleton);

        services.AutoRegisterInterfaceImplementations(typeof(ServiceExtensions).Assembly);

        return services;
    }
}
