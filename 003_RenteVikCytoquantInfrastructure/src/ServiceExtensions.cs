using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application;
using RenteVik.Cytoquant.Application.Records;
using RenteVik.Cytoquant.Infrastructure.Context;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Cytoquant.Infrastructure;

public static class ServiceExtensions
{
    /// <summary>
    /// Registers the DataContext on the configured Cytoquant connection, a new one for each use,
    /// and this assembly's marked classes (the DataContext as IDataContext, the InstrumentManager).
    /// </summary>
    public static IServiceCollection AddCytoquantInfrastructure(this IServiceCollection services)
    {
        services.AddDbContext<DataContext>((provider, options) => options.UseSqlite(
            ConnectionString.GetConnectionString(provider.GetRequiredService<IConfiguration>(), CytoquantDatabaseConstants.ConnectionString)),
            ServiceLifetime.Transient, ServiceLifetime.Singleton);

        services.AutoRegisterInterfaceImplementations(typeof(ServiceExtensions).Assembly);

        return services;
    }
}
