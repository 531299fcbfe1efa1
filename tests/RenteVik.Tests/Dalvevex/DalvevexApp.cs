using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.Dalvevex.Application;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Infrastructure;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Tests.Dalvevex;

/// <summary>
/// The Dalvevex back end as the program joins it (the infrastructure and application registrations)
/// over a new database file in a temporary folder, migrated as on start. The tests that use it run one
/// at a time: the start reads Initialize.dat from the current folder, which one of them changes.
/// </summary>
public sealed class DalvevexApp : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("dalvevex").FullName;

    /// <param name="configure">Registers what the program's other parts (005, 008) would give, before 004/010 register theirs.</param>
    public DalvevexApp(Action<IServiceCollection>? configure = null)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:DalvevexDefaultConnection"] = $"Data Source={DatabaseFile}"
            })
            .Build();

        var services = new ServiceCollection().AddSingleton<IConfiguration>(configuration);
        configure?.Invoke(services);
        Services = services
            .AddDalvevexInfrastructure()
            .AddDalvevexApplication()
            .BuildServiceProvider();

        Services.GetRequiredService<DataContext>().Migrate(NullLogger.Instance);
    }

    public string Folder => _folder;

    public string DatabaseFile => Path.Combine(_folder, "dalvevex.db");

    public ServiceProvider Services { get; }

    public IMediator Mediator => Services.GetRequiredService<IMediator>();

    /// <summary>
    /// The report manager starts loading when it is first resolved, as on the home page; a start that
    /// fails leaves every later call waiting, so the wait for its first answer is bounded.
    /// </summary>
    public async Task<IReportManager> StartReportManagerAsync()
    {
        var manager = Services.GetRequiredService<IReportManager>();
        await manager.GetReports().WaitAsync(TimeSpan.FromSeconds(30));
        return manager;
    }

    public static AVProReader Reader(string serialNumber) => new()
    {
        SerialNumber = serialNumber, Name = "Reader " + serialNumber, Location = "Lab", IPAddress = "127.0.0.1"
    };

    public static TestReport Report(AVProReader reader, string testType, string commodity, string result, bool archived = false) => new()
    {
        Id = Guid.NewGuid(),
        ReaderId = reader.Id,
        ReaderSerialNumber = reader.SerialNumber,
        SampleName = "Sample",
        DateCreated = new DateTime(2024, 3, 1, 10, 0, 0),
        ImportDate = new DateTime(2024, 3, 1, 11, 0, 0),
        TestMode = TestMode.Mtx,
        TestStatus = TestStatus.Finished,
        TestType = testType,
        Commodity = commodity,
        Result1 = result,
        Result1RangeFrom = 2,
        Result1RangeTo = 100,
        ResultUnit = "PPB",
        IsArchived = archived
    };

    /// <summary>
    /// The dashboard's twelve chart kinds as their chart view models write them: graph type and sub type, the
    /// chart view the dashboard loads each into, and the report mode its data keeps (null: every mode).
    /// </summary>
    public static readonly (GraphType Type, GraphSubType SubType, GraphType View, TestMode? Mode)[] ChartKinds =
    [
        (GraphType.Mycotoxin, GraphSubType.MycotoxinResultVsTime, GraphType.MycotoxinResultVsTime, TestMode.Mtx),
        (GraphType.Mycotoxin, GraphSubType.MycotoxinNumberOfTestsAndResultsVsTime, GraphType.MycotoxinNumberOfTestsVsTime, TestMode.Mtx),
        (GraphType.Mycotoxin, GraphSubType.MycotoxinNumberOfTestsVsTestType, GraphType.MycotoxinNumberOfTestsVsTest, TestMode.Mtx),
        (GraphType.Gmo, GraphSubType.GmoResultVsTime, GraphType.GmoResultVsTime, TestMode.Gmo),
        (GraphType.Gmo, GraphSubType.GmoNumberOfTestsAndResultsVsTime, GraphType.GmoNumberOfTestsVsTime, TestMode.Gmo),
        (GraphType.Gmo, GraphSubType.GmoNumberOfTestsVsTestType, GraphType.GmoNumberOfTestsVsTest, TestMode.Gmo),
        (GraphType.AllergenResultVsTime, GraphSubType.QuantitativeAllergenReaderResultVsTime, GraphType.AllergenResultVsTime, TestMode.All),
        (GraphType.Allergen, GraphSubType.AllergenNumberOfTestVsTime, GraphType.AllergenNumberOfTestsVsTime, TestMode.All),
        (GraphType.Allergen, GraphSubType.AllergenNumberOfTestVsTestResult, GraphType.AllergenNumberOfTestsVsResult, TestMode.All),
        (GraphType.Generic, GraphSubType.GenericTestTypes, GraphType.GeneralAnalyticsNumberOfTestsVsTime, null),
        (GraphType.ResultAcceptance, GraphSubType.NumberOfTestsVsTestQuantitativeAllergenReader, GraphType.GeneralAnalyticsNumberOfTestsVsTest, null),
        (GraphType.ResultAcceptance, GraphSubType.QuantitativeAllergenReaderAcceptanceRate, GraphType.GeneralAnalyticsAcceptance, null)
    ];

    /// <summary>Stores a reader and reports as a sync would, before the report manager starts.</summary>
    public async Task<AVProReader> SeedAsync(string serialNumber, params (string TestType, string Result, bool Archived)[] reports)
    {
        var reader = Reader(serialNumber);
        await Mediator.Send(new SaveAVProReadersRequest([reader]));
        reader = (await Mediator.Send(new ListAvProReadersRequest())).Data.Single(r => r.SerialNumber == serialNumber);
        await Mediator.Send(new SaveTestReportsRequest(
            reports.Select(r => Report(reader, r.TestType, "Corn", r.Result, r.Archived)).ToList(), false));
        return reader;
    }

    public void Dispose()
    {
        Services.Dispose();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
