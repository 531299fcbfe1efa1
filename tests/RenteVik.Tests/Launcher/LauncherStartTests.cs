using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Helpers;
using CytoquantDataContextFactory = RenteVik.Cytoquant.Infrastructure.Context.DataContextFactory;
using DalvevexDataContextFactory = RenteVik.Dalvevex.Infrastructure.Context.DataContextFactory;

namespace RenteVik.Tests.Launcher;

[CollectionDefinition("Launcher", DisableParallelization = true)]
public class LauncherCollection;

/// <summary>
/// The Launcher's start creates both databases through the factories it calls (App.xaml.cs), which read
/// the appsettings.json shipped next to the exe from the current folder. The test project references the
/// Launcher, so that file is copied beside the tests.
/// </summary>
[Collection("Launcher")]
public class LauncherStartTests
{
    [Fact]
    public void The_shipped_settings_create_the_Dalvevex_and_the_Cytoquant_database_in_their_own_files()
    {
        var previousFolder = Environment.CurrentDirectory;
        Environment.CurrentDirectory = AppContext.BaseDirectory;
        string[] files = [];
        try
        {
            using var dalvevex = new DalvevexDataContextFactory().CreateDbContext(null!);
            using var cytoquant = new CytoquantDataContextFactory().CreateDbContext(null!);
            files = [DataSource(dalvevex), DataSource(cytoquant)];
            Assert.NotEqual(files[0], files[1]);
            Assert.All(files, file => Assert.Equal(ConnectionString.GetSharedLocation(), Path.GetDirectoryName(file)));
            DeleteFiles(files);

            dalvevex.Migrate(NullLogger.Instance);
            cytoquant.Database.Migrate();

            Assert.Empty(dalvevex.Database.GetPendingMigrations());
            Assert.Empty(cytoquant.Database.GetPendingMigrations());
            Assert.Equal(0, dalvevex.TestReports.Count());
            Assert.Equal(0, cytoquant.Measurements.Count());
        }
        finally
        {
            Environment.CurrentDirectory = previousFolder;
            DeleteFiles(files);
        }
    }

    /// <summary>
    /// The "already running" dialog reads its texts through Localize, the language view models hand the
    /// Telerik texts to Telerik through 005's TelerikResources: both from the Launcher's embedded sets.
    /// </summary>
    [Fact]
    public void The_start_s_texts_are_embedded_under_the_names_they_are_read_by()
    {
        Assert.Equal("{0} already running", Localize.GetValue<string>("AppRunningDialog_Title", "Resources", "RenteVik.DataManager.Launcher"));

        Assert.Equal(RenteVik.DataManager.Shared.Properties.TelerikResources.ResourceManager.BaseName,
            RenteVik.DataManager.Launcher.Properties.TelerikResources.ResourceManager.BaseName);
        Assert.Equal("General", RenteVik.DataManager.Launcher.Properties.TelerikResources.DiagramRibbon_General);
    }

    private static string DataSource(DbContext context)
        => new SqliteConnectionStringBuilder(context.Database.GetConnectionString()).DataSource;

    private static void DeleteFiles(IEnumerable<string> files)
    {
        SqliteConnection.ClearAllPools();
        foreach (var file in files)
            File.Delete(file);
    }
}
