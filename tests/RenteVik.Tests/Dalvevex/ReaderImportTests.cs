/*
 * Runs the reader jobs end to end against a reader reachable only when AVPRO_STANDIN_BASE is set:
 * discovery, result import, a refused password, the identity bundle, firmware upload and the
 * hosted update check. Each test builds an app through ReaderApp and calls StartAsync before
 * touching readers, because syncs are refused until the archived load has finished.
 * ScanAndSyncAsync then drives one scan and sync, and it waits on the reader's Stage
 * notifications, since SyncAllReaders returns before the import ends. The single-line reading test
 * and the password encryption test need no reader, so they are plain facts.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.ApiCommunicattion;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.Dalvevex.Infrastructure.Services;
using RenteVik.Dalvevex.UI.Core.Export;
using RenteVik.Dalvevex.UI.Core.Export.TestReportExports;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.Tests.DalvevexUi;

namespace RenteVik.Tests.Dalvevex;

/// <summary>
/// Runs only beside the stand-in reader (stubs/AVProReader/run-inside.sh sets AVPRO_STANDIN_BASE):
/// discovery broadcasts on every interface, so these tests run in a network namespace of their own.
/// </summary>
public sealed class StandInReaderFactAttribute : FactAttribute
{
    /// <summary>
    /// xUnit reads Skip when it collects the test, so without the variable the test is reported as
    /// skipped instead of failing on a discovery that finds nothing.
    /// </summary>
    public StandInReaderFactAttribute()
    {
        if (Environment.GetEnvironmentVariable("AVPRO_STANDIN_BASE") is null)
            Skip = "needs the stand-in reader: unshare -n bash stubs/AVProReader/run-inside.sh dotnet test ...";
    }
}

/// <summary>
/// The reader jobs (discover, sync, password, identity, firmware) through the registrations 004 and
/// 010 make, with what the Launcher's other parts add (the scanner, the log manager, the LIMS export).
/// </summary>
[Collection("Dalvevex")]
public class ReaderImportTests
{
    /// <summary>
    /// The serial the reader announces: discovery is checked against it, and it is the key the
    /// stored password is encrypted under.
    /// </summary>
    private const string SerialNumber = "12-345";

    /// <summary>
    /// The CSV export is built in a factory so that IMediator and IReportManager come from the same
    /// provider the app uses; register runs last, so its registrations follow these defaults.
    /// </summary>
    private static DalvevexApp ReaderApp(Action<IServiceCollection>? register = null) => new(services =>
    {
        services
            .AddLogging()
            .AddSingleton<IReadersScanningService, ReadersScanningService>()
            .AddSingleton<ILogManager, NullLogManager>()
            .AddSingleton<ICsvExport>(provider => new TestReportExport(DalvevexExportTests.FontResolver, provider.GetRequiredService<IMediator>(),
                new NullLogManager(), new DalvevexExportTests.LimsSettings(), provider.GetRequiredService<IReportManager>()));
        register?.Invoke(services);
    });

    /// <summary>The results list after its archived load, which lets syncs start, and one scan.</summary>
    private static async Task<(IReportManager, IReaderSyncService)> StartAsync(DalvevexApp app)
    {
        var sync = app.Services.GetRequiredService<IReaderSyncService>();
        // Polls up to 3000 times at 20 ms, about a minute; if SyncAllowed never turns true the
        // loop just ends, and the later assertions fail instead.
        var manager = await app.StartReportManagerAsync();
        var status = app.Services.GetRequiredService<IGlobalSyncStatus>();
        await manager.StartArchivedLoad();
        for (var waited = 0; !status.SyncAllowed && waited < 3000; waited++)
            await Task.Delay(20);
        // One status check discovers the reader and stores it, so GetReaders returns it to the
        // caller.
        await sync.CheckAllReadersStatusAsync();
        return (manager, sync);
    }

    /// <summary>What the home page's timer does: a scan, then a sync of every verified reader; waits for this reader's sync to end.</summary>
    private static async Task ScanAndSyncAsync(IReaderSyncService sync, ExtendedReader reader)
    {
        // Continuations run asynchronously so the test does not resume inline on the thread that
        // raises PropertyChanged inside the sync.
        var over = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        PropertyChangedEventHandler ended = (_, e) =>
        {
            // Only a Stage change that lands on Inactive ends the wait; TrySetResult ignores any
            // later Inactive notification.
            if (e.PropertyName == nameof(ExtendedReader.Stage) && reader.Stage == ReaderSyncStage.Inactive)
                over.TrySetResult();
        };
        // Subscribing before the sync starts means a sync that ends quickly is not missed.
        reader.PropertyChanged += ended;
        await sync.CheckAllReadersStatusAsync();
        // SyncAllReaders syncs verified readers only, so an unverified reader would never reach
        // Inactive and the wait would time out.
        Assert.Equal(ReaderStatus.Verified, reader.Status);
        await sync.SyncAllReaders();
        // WaitAsync throws TimeoutException if the sync has not ended within 60 seconds.
        await over.Task.WaitAsync(TimeSpan.FromSeconds(60));
        reader.PropertyChanged -= ended;
    }

    [StandInReaderFact]
    public async Task Discovery_finds_the_reader_and_stores_it()
    {
        using var app = ReaderApp();
        var (manager, _) = await StartAsync(app);

        // Assert.Single fails if discovery stored no reader or more than one.
        var reader = Assert.Single(await manager.GetReaders());
        Assert.Equal(SerialNumber, reader.SerialNumber);
        Assert.Equal("1.2.3", reader.FirmwareVersion);
        Assert.Equal("127.0.0.1", reader.IPAddress);
    }

    [StandInReaderFact]
    public async Task A_sync_imports_the_new_results_with_their_values_and_image_once()
    {
        using var app = ReaderApp();
        var (manager, sync) = await StartAsync(app);
        var reader = Assert.Single(await manager.GetReaders());

        await ScanAndSyncAsync(sync, reader);

        // Sorted by sample name because the order GetReports returns is not what is being tested.
        var reports = (await manager.GetReports()).OrderBy(r => r.SampleName).ToList();
        Assert.Equal(["S1", "S2"], reports.Select(r => r.SampleName));
        // S1 imports as finished with its result, test type and lot; S2 imports with the error
        // status and "Error" as its result.
        Assert.Equal((TestStatus.Finished, "12.5", "Aflatoxin", "LOT-1"), (reports[0].TestStatus, reports[0].Result1, reports[0].TestType, reports[0].LotNumber));
        Assert.Equal((TestStatus.Error, "Error"), (reports[1].TestStatus, reports[1].Result1));
        // The full records are loaded because the list GetReports returns does not show the image
        // id.
        var stored = (await app.Mediator.Send(new LoadFullReportsRequest(reports.Select(r => r.Id).ToList()))).Data;
        Assert.NotNull(stored.Single(r => r.SampleName == "S1").ReportImageId);
        // Both new results are pending after the first sync; clearing them here lets the second
        // sync show that it added nothing.
        Assert.Equal(2, (await manager.GetAndClearPendingReports()).Count);
        // The sync also copies the reader's name and last QC date from the reader and stamps the
        // sync date.
        Assert.Equal("Reader A", reader.Name);
        Assert.Equal(new DateTime(2024, 3, 15), reader.LastQCDate);
        Assert.NotNull(reader.LastSyncDate);
        Assert.Equal(ReaderStatus.Verified, reader.Status);

        // A second sync of the same reader must leave the count at 2 and add nothing pending, so
        // each result is imported only once.
        await ScanAndSyncAsync(sync, reader);
        Assert.Equal(2, (await manager.GetReports()).Count);
        Assert.Empty(await manager.GetAndClearPendingReports());
    }

    [Fact]
    public void A_reading_without_its_number_of_test_lines_is_read_as_one_line()
    {
        using var app = ReaderApp();
        // Builds the reader's database from its SQL script in the app folder, so no reader or
        // network is needed.
        var file = Path.Combine(app.Folder, "db1080.db");
        // With pooling off, disposing the connection closes the file before the reader context
        // opens it.
        using (var connection = new SqliteConnection($"Data Source={file};Pooling=false"))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            // The whole script runs as one command batch.
            command.CommandText = File.ReadAllText(StandInReaderDatabase());
            command.ExecuteNonQuery();
        }
        using var readerContext = new RenteVik.Dalvevex.Infrastructure.Context.ReaderDataContext { DatabaseConnectionSource = file };
        var reading = readerContext.Readings.AsNoTracking().Single(r => r.UserInputId == "S1");
        // The reading's JSON loses the count of test lines; AsNoTracking keeps this edit out of
        // the context.
        reading.ReadingData = """{"TestPeaks":[1234.5],"Quotients":[0.42],"ControlPeak":2345.5}""";

        var report = reading.GetTestReportFromReading(DalvevexApp.Reader(SerialNumber), readerContext, NullLogger.Instance);

        // With only one test line the first result, peak and quotient are filled: the peak 1234.5
        // comes back as 1235, and the quotient stays 0.42.
        Assert.Equal(("12.5", 1235d, 0.42), (report.Result1, report.TestPeakArea1, report.Quotient1));
    }

    /// <summary>
    /// CallerFilePath is the path of this source file at compile time, so the script is found in
    /// the source tree rather than in the build output.
    /// </summary>
    private static string StandInReaderDatabase([CallerFilePath] string here = "") =>
        Path.Combine(Path.GetDirectoryName(here)!, "../../../stubs/AVProReader/db1080.sql");

    [StandInReaderFact]
    public async Task A_refused_password_asks_for_the_password_and_imports_nothing()
    {
        using var app = ReaderApp();
        var (manager, sync) = await StartAsync(app);
        var reader = Assert.Single(await manager.GetReaders());
        // Stores a wrong password encrypted under the serial, the way a saved password is kept,
        // and persists it so the sync uses it.
        reader.Reader.Password = app.Services.GetRequiredService<IEncryptionService>().Encrypt("not-the-password", SerialNumber);
        await manager.UpdateReadersPassword([reader.Reader]);

        // the prompt needs the WPF dispatcher, which the tests lack: it fails after the status is set
        await ScanAndSyncAsync(sync, reader);

        // The status is set before the prompt fails, and nothing is imported.
        Assert.Equal(ReaderStatus.PasswordRequired, reader.Status);
        Assert.Empty(await manager.GetReports());
    }

    [StandInReaderFact]
    public void An_identity_given_on_the_identity_screen_is_what_the_sync_reads()
    {
        using var app = ReaderApp();
        var reader = DalvevexApp.Reader(SerialNumber);

        // Writes the bundle with the SFTP service and reads it back with the communication
        // service, so the two services must agree on where the bundle is kept and how it is
        // written.
        app.Services.GetRequiredService<IReaderSftpServices>().UploadIdentityBundleToReader(reader, new ReaderIdentityBundle { Name = "Reader A", Location = "Lab 2" });

        var identity = app.Services.GetRequiredService<IReaderCommunicationService>().DownloadIdentityBundleFromReader(reader);
        Assert.Equal(("Reader A", "Lab 2"), (identity.Name, identity.Location));
    }

    [StandInReaderFact]
    public void A_firmware_file_is_uploaded_into_the_readers_update_folder()
    {
        using var app = ReaderApp();
        var firmware = Path.Combine(app.Folder, "update-8.swu");
        // 4096 random bytes, so the comparison cannot pass with leftover or empty content.
        File.WriteAllBytes(firmware, RandomNumberGenerator.GetBytes(4096));

        // The progress callback is ignored.
        app.Services.GetRequiredService<IReaderCommunicationService>()
            .SendNewFirmware(DalvevexApp.Reader(SerialNumber), (_, _) => { }, app.Folder, "update-8.swu");

        // The reader's file system sits under AVPRO_STANDIN_BASE, so the uploaded copy can be read
        // directly and compared byte for byte.
        var arrived = Path.Combine(Environment.GetEnvironmentVariable("AVPRO_STANDIN_BASE")!, "root/home/dcauser/SWUpdate/update-8.swu");
        Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(arrived));
    }

    /// <summary>
    /// The hosted update check as 008 registers it, reading <paramref name="page"/> under the Launcher's
    /// shipped ServiceBaseAddress (the stand-in update page), after a scan has stored the reader with the
    /// firmware it announces; the program's version is the Launcher's, as its LanguageViewModel sets it.
    /// </summary>
    private async Task<OpenUpdateModalMessage> UpdateCheckAsync(string page)
    {
        // Reads the appsettings.json copied into the test output folder, so the address is the one
        // shipped with the program.
        var shipped = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").Build();
        // The page is resolved against that address: an empty page keeps the address as it is, and
        // "not-newer/" resolves to a folder relative to it.
        var address = new Uri(new Uri(shipped.GetValue<string>("ServiceBaseAddress")!), page);
        using var app = ReaderApp(services => services
            .AddSingleton<IVersionInfo, VersionInfo>()
            .AddHostedService<ApiCommunicationService>()
            .AddHttpClient<IApiCommunicationClient, ApiCommunicationClient>(c => c.BaseAddress = address));
        // The scan stores the reader with its announced firmware before the check compares
        // versions.
        await StartAsync(app);
        // Version keeps three parts (major.minor.build) of the Launcher assembly's version.
        app.Services.GetRequiredService<IVersionInfo>().Version = AssemblyName
            .GetAssemblyName(Path.Combine(AppContext.BaseDirectory, "RenteVik.DataManager.Launcher.dll")).Version!.ToString(3);

        // The listener is registered before the hosted service starts, so an early message is not
        // lost.
        var sent = new TaskCompletionSource<OpenUpdateModalMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var messenger = app.Services.GetRequiredService<IMessenger>();
        // The completion source is the recipient, so UnregisterAll(sent) in the finally block
        // removes exactly this registration.
        messenger.Register<OpenUpdateModalMessage>(sent, (_, message) => sent.TrySetResult(message));
        // Fails if anything other than the one update check is registered as a hosted service.
        var check = Assert.Single(app.Services.GetServices<IHostedService>());
        await check.StartAsync(CancellationToken.None);
        try
        {
            return await sent.Task.WaitAsync(TimeSpan.FromSeconds(60));
        }
        finally
        {
            messenger.UnregisterAll(sent);
            // Stopping the hosted service ends its background work before the app is disposed.
            await check.StopAsync(CancellationToken.None);
        }
    }

    [StandInReaderFact]
    public async Task The_update_check_offers_the_newer_program_and_the_newer_firmware_for_the_reader()
    {
        var message = await UpdateCheckAsync("");

        // The default page is newer for both the program and the reader's firmware, so the message
        // names this reader.
        Assert.Equal(UpdateType.Both, message.UpdateType);
        Assert.Equal([SerialNumber], message.SerialNumbers);
    }

    [StandInReaderFact]
    public async Task The_update_check_offers_nothing_when_the_page_is_not_newer()
    {
        var message = await UpdateCheckAsync("not-newer/");

        // A page that is not newer gives None and lists no readers.
        Assert.Equal(UpdateType.None, message.UpdateType);
        Assert.Empty(message.SerialNumbers);
    }

    [Fact]
    public void A_stored_reader_password_decrypts_for_its_own_reader_only()
    {
        // Needs no reader; the serial is the key material for Encrypt and Decrypt.
        var encryption = new EncryptionService();
        var stored = encryption.Encrypt("secret", SerialNumber);

        Assert.NotEqual("secret", stored);
        Assert.Equal("secret", encryption.Decrypt(stored, SerialNumber));
        // ThrowsAny accepts CryptographicException or any subclass when the key comes from a
        // different serial.
        Assert.ThrowsAny<CryptographicException>(() => encryption.Decrypt(stored, "12-346"));
    }
}
