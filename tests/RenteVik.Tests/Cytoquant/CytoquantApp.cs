using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application;
using RenteVik.Cytoquant.Infrastructure;
using RenteVik.Cytoquant.Infrastructure.Context;

namespace RenteVik.Tests.Cytoquant;

/// <summary>
/// The Cytoquant back end as the Launcher joins it (the infrastructure and application
/// registrations of AddCytoquant) over a new database file in a temporary folder, migrated as on
/// start.
/// </summary>
public sealed class CytoquantApp : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("cytoquant").FullName;

    /// <param name="replace">registrations that replace the program's own (after them, so they win)</param>
    public CytoquantApp(Action<IServiceCollection>? replace = null)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:CytoquantDefaultConnection"] = $"Data Source={DatabaseFile}"
            })
            .Build();

        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddCytoquantInfrastructure()
            .AddCytoquantApplication();
        replace?.Invoke(services);
        Services = services.BuildServiceProvider();

        Services.GetRequiredService<DataContext>().Migrate();
    }

    public string DatabaseFile => Path.Combine(_folder, "cytoquant.db");

    public ServiceProvider Services { get; }

    public IMediator Mediator => Services.GetRequiredService<IMediator>();

    public void Dispose()
    {
        Services.Dispose();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
