/*
 * Carries reports between two installations through a shared folder: one creates the repository
 * and pushes to it, the other adds the folder with the password and pulls from it. SharingApp
 * wraps a DalvevexApp and takes the place of the LIMS export and the notification handler. A sync
 * pass ends with ExportToLIMSAsync, which releases a semaphore, so SyncAsync knows when the
 * background pass is over. StartAsync must run first, because syncing waits for the archived load.
 */
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Tests.Dalvevex;

/// <summary>
/// Data sharing and backup (D15, D16) through the repository service as the settings screens call it, between
/// two installations, each with its own database.
/// </summary>
[Collection("Dalvevex")]
public class RepositoryJobTests
{
    [Fact]
    public async Task A_repository_carries_reports_and_images_to_an_installation_that_knows_its_password()
    {
        using var sharing = new SharingApp();
        var reader = await sharing.App.SeedAsync("1001");
        var withImage = DalvevexApp.Report(reader, "Aflatoxin", "Corn", "12");
        // One report gets an image and the other none, so the missing-images request later returns
        // exactly one entry.
        withImage.ReportImage = TestReportImage.Create([1, 2, 3, 4]);
        var plain = DalvevexApp.Report(reader, "Ochratoxin", "Corn", "3");
        await sharing.App.Mediator.Send(new SaveTestReportsRequest([withImage, plain], true));
        var destinations = await sharing.StartAsync();
        var folder = Directory.CreateDirectory(Path.Combine(sharing.App.Folder, "shared")).FullName;

        // Creates the repository in the folder with password "abc" under the name "Shared";
        // HasFailures is false on success.
        Assert.False((await destinations.InitializeRepository(folder, "abc", false, "Shared")).HasFailures);
        await sharing.SyncAsync(() => destinations.SyncSingleDestination(destinations.GetRepositories().Single().Repository.Id));

        using var receiving = new SharingApp();
        var sources = await receiving.StartAsync();
        // "abd" differs from the repository's password by one letter, and it is refused with
        // PasswordError carried in CustomState.
        var refused = await sources.AddRepository(folder, "abd", true);
        Assert.Equal(AddRepositoryErrors.PasswordError, refused.Failures.Single().CustomState);
        Assert.False((await sources.AddRepository(folder, "abc", true)).HasFailures);
        await receiving.SyncAsync(() => sources.SyncSingleSource(sources.GetRepositories().Single().Repository.Id));

        var reports = await receiving.Manager.GetReports();
        // Ids are compared after sorting, so the order the receiving side stores them in does not
        // matter.
        Assert.Equal(new[] { withImage.Id, plain.Id }.Order(), reports.Select(r => r.Id).Order());
        // Each pulled report records the name the repository was created with.
        Assert.All(reports, r => Assert.Equal("Shared", r.SourceRepository));
        var image = Assert.Single(await receiving.App.Mediator.Send(new MissingImagesRequest([withImage.Id, plain.Id])));
        Assert.Equal(withImage.Id, image.Key);
        // The image bytes arrive unchanged.
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, image.Value.ReportImage);
    }

    [Fact]
    public async Task A_backup_is_restored_into_a_fresh_database()
    {
        using var backedUp = new SharingApp();
        await backedUp.App.SeedAsync("1001", ("Aflatoxin", "12", false), ("Ochratoxin", "3", true));
        var repositories = await backedUp.StartAsync();
        var folder = Directory.CreateDirectory(Path.Combine(backedUp.App.Folder, "backup")).FullName;

        // The extra true argument makes this a backup, which GetRepositories does not list.
        Assert.False((await repositories.InitializeRepository(folder, "pw", false, "Backup", true)).HasFailures);
        Assert.Empty(repositories.GetRepositories());
        // SyncAllDestinations is passed as the Func<Task>, so SyncAsync runs it and then waits for
        // the pass to end.
        await backedUp.SyncAsync(repositories.SyncAllDestinations);
        // The recorder keeps the raw request, so the message is the resource key and not a
        // translated text.
        Assert.Equal("Notification_BackupCompleted", Assert.Single(backedUp.Notifications).Message);

        using var restored = new SharingApp();
        var restoring = await restored.StartAsync();
        // The fourth true argument adds the folder as a backup to restore.
        Assert.False((await restoring.AddRepository(folder, "pw", true, true)).HasFailures);
        await restored.SyncAsync(restoring.SyncAllSources);

        var reports = await restored.Manager.GetReports();
        Assert.Equal(["Aflatoxin", "Ochratoxin"], reports.Select(r => r.TestType).Order());
        Assert.All(reports, r => Assert.Equal("Backup", r.SourceRepository));
        Assert.Equal("Notification_BackupRestored", Assert.Single(restored.Notifications).Message);
    }

    /// <summary>
    /// An installation whose repositories sync: what 005 and 008 would register (logging, the LIMS export that
    /// ends a sync pass, notifications) is replaced by recorders, and the app gets a messenger of its own.
    /// </summary>
    private sealed class SharingApp : ICsvExport, IRequestHandler<NotificationRequest>, IDisposable
    {
        /// <summary>
        /// Starts at zero, so each SyncAsync blocks until a pass ends and calls ExportToLIMSAsync.
        /// </summary>
        private readonly SemaphoreSlim _passesEnded = new(0);

        public SharingApp()
        {
            // Each app gets its own messenger, so messages from the two installations in a test
            // never reach each other.
            App = new DalvevexApp(services => services
                .AddSingleton<IMessenger>(new WeakReferenceMessenger())
                .AddSingleton<ILogManager>(new NullLogManager())
                .AddSingleton<ICsvExport>(this)
                .AddSingleton<IRequestHandler<NotificationRequest>>(this));
        }

        public DalvevexApp App { get; }

        /// <summary>
        /// Set by StartAsync; null until then.
        /// </summary>
        public IReportManager Manager { get; private set; } = null!;

        public List<NotificationRequest> Notifications { get; } = [];

        /// <summary>Starts the report manager and loads the archived results, after which syncing is allowed.</summary>
        public async Task<IRepositorySyncService> StartAsync()
        {
            var repositories = App.Services.GetRequiredService<IRepositorySyncService>();
            var status = App.Services.GetRequiredService<IGlobalSyncStatus>();
            Manager = await App.StartReportManagerAsync();
            await Manager.StartArchivedLoad();
            // Polls every 10 ms; WaitAsync throws if syncing is not allowed within 30 seconds.
            await Task.Run(async () => { while (!status.SyncAllowed) await Task.Delay(10); }).WaitAsync(TimeSpan.FromSeconds(30));
            return repositories;
        }

        public async Task SyncAsync(Func<Task> sync)
        {
            await sync();
            // The assertion fails if no pass ends within 30 seconds.
            Assert.True(await _passesEnded.WaitAsync(TimeSpan.FromSeconds(30)));
        }

        public Task<bool> ExportToLIMSAsync()
        {
            // Called where a sync pass ends, so one release marks one finished pass.
            _passesEnded.Release();
            return Task.FromResult(true);
        }

        /// <summary>
        /// No CSV is written; both overloads report failure.
        /// </summary>
        public bool ToCsv(TestReport testReport, string exportPath, List<LimsExportSetting> settings, bool manualExport) => false;

        public bool ToCsv(IEnumerable<TestReport> testReports, string exportPath, List<LimsExportSetting> settings, bool manualExport) => false;

        public Task Handle(NotificationRequest request, CancellationToken cancellationToken)
        {
            // Notifications are recorded for the tests to inspect instead of being shown.
            Notifications.Add(request);
            return Task.CompletedTask;
        }

        public void Dispose() => App.Dispose();
    }
}
