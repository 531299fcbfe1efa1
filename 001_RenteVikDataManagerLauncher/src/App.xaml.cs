using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.FeatureManagement;
using Microsoft.FeatureManagement.FeatureFilters;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.Dalvevex.Infrastructure.Helpers;
using RenteVik.DataManager.Launcher.AppLaunchers;
using RenteVik.DataManager.Launcher.Core;
using RenteVik.DataManager.Launcher.Properties;
using RenteVik.DataManager.Launcher.Views;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Services;
using Serilog;
using Serilog.Settings.Configuration;
using Environment = System.Environment;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.Cytoquant.UI.Views;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using RenteVik.DataManager.Launcher.ViewModels;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared;
using RenteVik.Dalvevex.UI;
using RenteVik.Cytoquant.UI;

namespace RenteVik.DataManager.Launcher;

public partial class App
{
    private readonly IHost _host;
    private readonly ThreadMethod _threadMethod;
    private readonly Thread _splashScreenThread;

    public IServiceProvider Services => _host.Services;

    public static bool IsPro => 
#if DAL
        true;
#else
        false;
#endif

    public App()
    {
        // The database factories read appsettings.json from the current folder, before BuildHost sets it.
        Environment.CurrentDirectory = ExecutingAssembly.Directory;
        var splashScreenResourceName = GetSplashScreenImage();
        _threadMethod = new ThreadMethod();
        _splashScreenThread = RenteVikSplashScreen.GetThread(_threadMethod, splashScreenResourceName);
        _splashScreenThread.Start();

        _host = BuildHost();
        Shared.App.SetHost(_host);
        Shared.App.SetApp(this, IsPro);
        Dalvevex.UI.App.SetHost(_host, IsPro);
        Cytoquant.UI.App.SetHost(_host);

        Startup += async (_, _) => await Application_Startup();
        Exit += async (_, _) => await Application_Exit();
    }

    /// <summary>
    /// https://learn.microsoft.com/en-us/dotnet/desktop/wpf/app-development/how-to-use-dependency-injection-in-a-wpf-application
    /// </summary>
    private static IHost BuildHost()
    {
        var appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        var hostBuilder = Host.CreateDefaultBuilder()
            .ConfigureServices(ConfigureServices)
            .ConfigureLogging(ConfigureLogging)
            .UseSerilog((context, configuration) => configuration
                .ReadFrom.Configuration(context.Configuration, new ConfigurationReaderOptions(ConfigurationAssemblySource.AlwaysScanDllFiles)))
            .ConfigureAppConfiguration((hostingContext, config) =>
            {
                var env = hostingContext.HostingEnvironment;
                config
                    .SetBasePath(appPath)
                    .AddJsonFile("appsettings.json", optional: false)
                    .AddJsonFile($"appsettings.{env.EnvironmentName}.json", optional: true)
                    .AddEnvironmentVariables();
            });

        Environment.CurrentDirectory = appPath;

        return hostBuilder.Build();
    }

    private static void ConfigureServices(HostBuilderContext context, IServiceCollection serviceCollection)
    {
        serviceCollection
            .AddShared()
            .AddDalvevex(context.Configuration)
            .AddCytoquant()
            .AddUi();

        serviceCollection.AddFeatureManagement();
    }

    private static void ConfigureLogging(HostBuilderContext context, ILoggingBuilder loggingBuilder)
    {
        loggingBuilder.AddEventSourceLogger();
        loggingBuilder.AddEventLog();
    }

    private async Task Application_Startup()
    {
        await _host.StartAsync();

        var languageViewModel = GetService<ILanguageViewModel>();
        languageViewModel.LoadLanguage();

        var isRunning = ExecutingAssembly.IsRunning;
        if (isRunning)
        {
            GetService<ILogManager>().CreateLogger<App>().LogInformation("App is already running");
            var appName = ExecutingAssembly.ProductName.Replace(" Pro", String.Empty);
            var dialogTitle = string.Format(Localize.GetValue("AppRunningDialog_Title"), appName);
            DialogService.ShowWindowAlert(Localize.GetValue("AppRunningDialog_Message"), dialogTitle, WindowStartupLocation.CenterScreen);
            Current.Shutdown();
        }
        else
        {
            // Migrations run inside splash screen
            var logger = GetService<ILogManager>().CreateLogger<App>();
            new DataContextFactory().CreateDbContext(null).Migrate(logger);
            new RenteVik.Cytoquant.Infrastructure.Context.DataContextFactory().CreateDbContext(null).Migrate();

            var featureManager = GetService<IFeatureManager>();
            if (await featureManager.IsEnabledAsync("Dalvevex"))
            {
                var dalvevexMainWindow = GetService<IDalvevexMainWindow>();
                dalvevexMainWindow.Show();
                dalvevexMainWindow.BringWindowToFront();
            }
            else if (await featureManager.IsEnabledAsync("Cytoquant"))
            {
                var cytoquantMainWindow = GetService<ICytoquantMainWindow>();
                cytoquantMainWindow.Show();
            }
            else
            {
                var launcher = GetService<ILauncher>();
                launcher.Show();
            }
        }

        if (_threadMethod.Result is not null)
        {
            await RenteVikSplashScreen.CloseAsync(_threadMethod.Result);
        }
        else
        {
            // Thread.Abort is not supported on .NET: wait for the splash window its thread is still making, then close it.
            SpinWait.SpinUntil(() => _threadMethod.Result is not null || !_splashScreenThread.IsAlive);
            if (_threadMethod.Result is not null)
                await RenteVikSplashScreen.CloseAsync(_threadMethod.Result);
        }
    }

    public static string GetSplashScreenImage()
    {
        using var dataContext = new DataContextFactory().CreateDbContext(Array.Empty<string>());
        return dataContext.Database.CheckPendingMigrations() 
            ? "Images/migration_splashscreen.png" 
            : "Images/splashscreen.png";
    }

    private T GetService<T>() => Services.GetRequiredService<T>();

    private async Task Application_Exit()
    {
        await Log.CloseAndFlushAsync();
        using (_host)
        {
            await _host.StopAsync(TimeSpan.FromSeconds(5));
        }
    }
}
