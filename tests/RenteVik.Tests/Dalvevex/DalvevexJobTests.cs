/*
 * Drives the Dalvevex data jobs end to end, mostly through IMediator and the report manager that a
 * DalvevexApp builds over a fresh database. The tests cover start-up and result loading,
 * archiving, acceptance thresholds and result interpretation, test import and export, readers,
 * settings, and dashboard graphs. Most tests start the report manager first so it has loaded
 * before they act on it. State from one step is read back through mediator list requests to show
 * that it was stored.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Handlers.Settings;
using RenteVik.Dalvevex.Application.Handlers.TestImportExport;
using RenteVik.Dalvevex.Application.Handlers.Tests;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Tests.Dalvevex;

/// <summary>
/// Both Dalvevex test classes join this collection, so they never run alongside other tests.
/// DalvevexRuleTests changes the process-wide current directory, which other tests running at the
/// same time would otherwise see.
/// </summary>
[CollectionDefinition("Dalvevex", DisableParallelization = true)]
public class DalvevexCollection;

/// <summary>
/// The Dalvevex data jobs, each through IMediator or IReportManager as the screens use them.
/// </summary>
[Collection("Dalvevex")]
public class DalvevexJobTests
{
    [Fact]
    public async Task Start_creates_the_database_and_the_results_list_loads_with_archived_results_on_request()
    {
        using var app = new DalvevexApp();
        Assert.True(File.Exists(app.DatabaseFile));
        // Each tuple is test type, result and a flag. The assertions below show that a true flag
        // seeds the report as archived.
        await app.SeedAsync("1001", ("Aflatoxin", "12", false), ("Ochratoxin", "3", true));

        var manager = await app.StartReportManagerAsync();
        // Only the unarchived report is listed before the archived load is requested.
        var report = Assert.Single(await manager.GetReports());
        Assert.Equal("Aflatoxin", report.TestType);
        Assert.Equal("1001", report.Reader.SerialNumber);

        // the start stored the settings row and applied the shipped tests bundle
        var setting = Assert.Single((await app.Mediator.Send(new ListSettingsRequest())).Data);
        // The start creates the single settings row and gives it an installation id.
        Assert.NotNull(setting.InstallationId);
        Assert.Equal(1, setting.TestInitializationVersion);

        // The archived load reports through the messenger rather than through its return value, so
        // a TaskCompletionSource turns that message into something the test can await.
        var loaded = new TaskCompletionSource<ArchivedResultsLoadedMessage>();
        // This object serves only as the registration token, so the handler can be removed at the
        // end.
        var recipient = new object();
        // TrySetResult ignores any later messages instead of throwing on a second one.
        app.Services.GetRequiredService<IMessenger>().Register<ArchivedResultsLoadedMessage>(recipient, (_, m) => loaded.TrySetResult(m));
        await manager.StartArchivedLoad();

        // The 30-second wait makes the test fail if the message never comes, instead of hanging.
        var archived = Assert.Single((await loaded.Task.WaitAsync(TimeSpan.FromSeconds(30))).ArchivedReports);
        Assert.Equal("Ochratoxin", archived.TestType);
        // After the load, the archived report is part of the manager's list as well, giving 2
        // reports.
        Assert.Equal(2, (await manager.GetReports()).Count);
        // Unregistering keeps the handler from living on past this test.
        app.Services.GetRequiredService<IMessenger>().UnregisterAll(recipient);
    }

    [Fact]
    public async Task Results_are_archived_and_unarchived()
    {
        using var app = new DalvevexApp();
        await app.SeedAsync("1001", ("Aflatoxin", "12", false), ("Ochratoxin", "3", false));
        var manager = await app.StartReportManagerAsync();
        var reports = (await manager.GetReports()).ToList();

        // The flag chooses the direction: true archives the reports and false unarchives them.
        await manager.ArchiveReports([reports[0]], true);
        // ListTestReportsRequest(true) lists only archived reports, and false lists only
        // unarchived ones.
        Assert.Single((await app.Mediator.Send(new ListTestReportsRequest(true))).Data, r => r.Id == reports[0].Id);
        Assert.Single((await app.Mediator.Send(new ListTestReportsRequest(false))).Data);

        await manager.ArchiveReports([reports[0]], false);
        Assert.Empty((await app.Mediator.Send(new ListTestReportsRequest(true))).Data);
        Assert.Equal(2, (await app.Mediator.Send(new ListTestReportsRequest(false))).Data.Count);
    }

    [Fact]
    public async Task Acceptance_thresholds_are_listed_set_enabled_and_disabled_and_results_reinterpreted()
    {
        using var app = new DalvevexApp();
        var manager = await app.StartReportManagerAsync();
        var reader = DalvevexApp.Reader("2002");
        await manager.CreateReaders([reader], false);

        // a new result brings its test: visible, without thresholds, not yet enabled
        await manager.AddReports([DalvevexApp.Report(reader, "Aflatoxin", "Corn", "12")]);
        // Adding a report whose test is unknown creates the test, visible but without thresholds
        // and disabled.
        var test = Assert.Single(await manager.GetTests());
        Assert.Equal(("Aflatoxin", "Corn", true, false), (test.Name, test.Commodity, test.IsVisible, test.IsEnabled));
        // A report whose test is not enabled gets no interpretation.
        Assert.Null(Assert.Single(await manager.GetReports()).Interpretation1);

        // The test is edited on a clone and handed back through UpdateTests, which stores the
        // change and re-interprets the linked reports.
        var edited = (Test)test.Clone();
        edited.LowerThreshold = 5;
        edited.UpperThreshold = 10;
        edited.IsEnabled = true;
        await manager.UpdateTests([edited]);

        var stored = Assert.Single((await app.Mediator.Send(new ListTestsRequest())).Data);
        Assert.Equal((5.0, 10.0, true), (stored.LowerThreshold, stored.UpperThreshold, stored.IsEnabled));
        var report = Assert.Single((await app.Mediator.Send(new ListTestReportsRequest(false))).Data);
        // The result 12 is above the upper threshold of 10, so it is NotAccepted.
        Assert.Equal(TestInterpretation.NotAccepted, report.Interpretation1);
        Assert.Equal(stored.Id, report.Test1Id);

        // Raising the upper threshold to 20 puts 12 between 5 and 20, which makes it
        // AcceptedWarning.
        edited.UpperThreshold = 20;
        await manager.UpdateTests([edited]);
        Assert.Equal(TestInterpretation.AcceptedWarning, Assert.Single((await app.Mediator.Send(new ListTestReportsRequest(false))).Data).Interpretation1);

        edited.IsEnabled = false;
        // Disabling the test removes the interpretation from its reports again.
        await manager.UpdateTests([edited]);
        Assert.False(Assert.Single((await app.Mediator.Send(new ListTestsRequest())).Data).IsEnabled);
        Assert.Null(Assert.Single((await app.Mediator.Send(new ListTestReportsRequest(false))).Data).Interpretation1);
    }

    [Fact]
    public void A_threshold_entry_with_an_error_answers_the_grids_entity_level_query()
    {
        // the threshold boxes of the acceptance threshold dialogs: a text that is no number is an error
        var threshold = new LazyBindableDoubleString(5) { StringValue = "five" };
        // A text that does not parse leaves DoubleValue as NaN. A null value counts as 0, so it
        // passes this check.
        string[] Validate() => double.IsNaN(threshold.DoubleValue ?? 0) ? ["not a number"] : [];
        threshold.ErrorsByPropertyName.Add(nameof(threshold.StringValue), Validate);
        // InvokeValidations returns true here because the validation found an error.
        Assert.True(threshold.InvokeValidations(Validate));

        // The error is stored under the StringValue property name.
        Assert.Equal(["not a number"], threshold.GetErrors(nameof(threshold.StringValue)).Cast<string>());
        // the view or grid asks for the entry's own errors with no property name
        Assert.Empty(threshold.GetErrors(null));
    }

    [Fact]
    public async Task Tests_are_exported_to_a_file_and_imported_back()
    {
        using var app = new DalvevexApp();
        var file = Path.Combine(app.Folder, "thresholds.dat");
        // DummyTestGenerator provides a set of tests to write out and compare.
        var tests = DummyTestGenerator.GenerateTests().ToList();

        // The version number 7 is written into the file and comes back as the imported data's
        // Version.
        Assert.False((await app.Mediator.Send(new TestExportRequest(tests, file, 7))).HasFailures);
        var imported = await app.Mediator.Send(new TestImportRequest(file));

        Assert.False(imported.HasFailures);
        Assert.Equal(7, imported.Data.Version);
        // The tests are compared in order, so the import keeps the export's order.
        Assert.Equal(tests.Select(t => (t.Name, t.Commodity, t.TestMode, t.LowerThreshold, t.UpperThreshold, t.IsLocked)),
            imported.Data.Tests.Select(t => (t.Name, t.Commodity, t.TestMode, t.LowerThreshold, t.UpperThreshold, t.IsLocked)));
        // The first generated test has a single range starting at 1.0, and that range survives the
        // file as well.
        Assert.Equal(1.0, Assert.Single(imported.Data.Tests.First().Ranges).RangeStart);
    }

    [Fact]
    public async Task Readers_are_saved_listed_enabled_and_disabled()
    {
        using var app = new DalvevexApp();
        var manager = await app.StartReportManagerAsync();

        // The second argument is false for both readers in every call in this class.
        await manager.CreateReaders([DalvevexApp.Reader("3003"), DalvevexApp.Reader("3004")], false);
        Assert.Equal(["3003", "3004"], (await manager.GetReaders()).Select(r => r.SerialNumber).Order());

        // A new reader object with the same serial number is enough, because readers are matched
        // by serial number. Only 3003 changes, and 3004 stays enabled.
        var disabled = DalvevexApp.Reader("3003");
        disabled.IsDisabled = true;
        await manager.UpdateReadersDisabledEnabled([disabled]);
        var stored = (await app.Mediator.Send(new ListAvProReadersRequest())).Data;
        Assert.True(stored.Single(r => r.SerialNumber == "3003").IsDisabled);
        Assert.False(stored.Single(r => r.SerialNumber == "3004").IsDisabled);

        disabled.IsDisabled = false;
        await manager.UpdateReadersDisabledEnabled([disabled]);
        Assert.All((await app.Mediator.Send(new ListAvProReadersRequest())).Data, r => Assert.False(r.IsDisabled));
    }

    [Fact]
    public async Task A_readers_password_and_identity_from_their_dialogs_are_stored_by_serial_number_and_an_older_identity_is_skipped()
    {
        using var app = new DalvevexApp();
        var manager = await app.StartReportManagerAsync();
        await manager.CreateReaders([DalvevexApp.Reader("5005"), DalvevexApp.Reader("5006")], false);

        // the password and identity dialogs hand in a new reader holding the serial number and what they set
        await manager.UpdateReadersPassword([new AVProReader { SerialNumber = "5005", Password = "encrypted" }]);
        var renamed = new DateTime(2024, 5, 1, 9, 0, 0);
        await manager.UpdateReadersIdentityData([new AVProReader { SerialNumber = "5005", Name = "Line 2", Location = "Mill", LastIdentityReadDate = renamed }]);
        await manager.UpdateReadersIdentityData([new AVProReader { SerialNumber = "5005", Name = "Old", Location = "Old", LastIdentityReadDate = renamed.AddDays(-1) }]);

        var stored = (await app.Mediator.Send(new ListAvProReadersRequest())).Data;
        var reader = stored.Single(r => r.SerialNumber == "5005");
        Assert.Equal(("encrypted", "Line 2", "Mill", (DateTime?)renamed), (reader.Password, reader.Name, reader.Location, reader.LastIdentityReadDate));
        // The untouched reader keeps the name that DalvevexApp.Reader gave it and still has no
        // password.
        Assert.Equal(("Reader 5006", (string?)null), (stored.Single(r => r.SerialNumber == "5006").Name, stored.Single(r => r.SerialNumber == "5006").Password));
        // the readers screen lists the new name
        Assert.Equal("Line 2", (await manager.GetReaders()).Single(r => r.SerialNumber == "5005").Name);
    }

    [Fact]
    public async Task Settings_are_listed_and_saved()
    {
        using var app = new DalvevexApp();
        await app.StartReportManagerAsync();

        // The start left exactly one settings row, so it is the one that gets edited.
        var setting = Assert.Single((await app.Mediator.Send(new ListSettingsRequest())).Data);
        setting.Language = "de-DE";
        await app.Mediator.Send(new SaveSettingsRequest([setting]));

        var saved = Assert.Single((await app.Mediator.Send(new ListSettingsRequest())).Data);
        // Saving the new language leaves the installation id as it was.
        Assert.Equal(("de-DE", setting.InstallationId), (saved.Language, saved.InstallationId));
    }

    [Fact]
    public async Task Dashboard_graphs_are_added_updated_listed_and_removed()
    {
        using var app = new DalvevexApp();
        var graphs = app.Services.GetRequiredService<IGraphManager>();
        // the graph manager works on the report manager, which loads on start
        await app.StartReportManagerAsync();

        await graphs.AddGraph(Graph("Mycotoxins"));
        await graphs.AddGraph(Graph("GMO"));
        var listed = (await graphs.GetGraphs()).OrderBy(g => g.Order).ToList();
        Assert.Equal(["Mycotoxins", "GMO"], listed.Select(g => g.Name));
        // New graphs are numbered in the order they were added, starting at 0.
        Assert.Equal([0, 1], listed.Select(g => g.Order));

        var changed = Graph("GMO per week");
        // The update is matched by Id, so the changed name and test names replace the stored
        // graph's values.
        changed.Id = listed[1].Id;
        changed.Order = 1;
        changed.TestNames = ["Total GMO"];
        await graphs.UpdateGraph(changed);
        var updated = (await graphs.GetGraphs()).Single(g => g.Id == changed.Id);
        Assert.Equal(("GMO per week", "Total GMO"), (updated.Name, Assert.Single(updated.TestNames)));

        await graphs.RemoveGraph(listed[0]);
        var remaining = Assert.Single(await graphs.GetGraphs());
        // Removing the graph at order 0 renumbers the remaining graph from 1 to 0.
        Assert.Equal(("GMO per week", 0), (remaining.Name, remaining.Order));
    }

    [Fact]
    public async Task Each_dashboard_chart_kind_loads_the_reports_of_its_analyte()
    {
        using var app = new DalvevexApp();
        // The reader is saved and read back so the reports below refer to the stored reader.
        await app.Mediator.Send(new SaveAVProReadersRequest([DalvevexApp.Reader("4004")]));
        var reader = Assert.Single((await app.Mediator.Send(new ListAvProReadersRequest())).Data);
        var allergen = DalvevexApp.Report(reader, "Peanut", "Cookies", "3");
        // The peanut report is switched to TestMode.All, while the aflatoxin report keeps the mode
        // that DalvevexApp.Report sets.
        allergen.TestMode = TestMode.All;
        await app.Mediator.Send(new SaveTestReportsRequest([DalvevexApp.Report(reader, "Aflatoxin", "Corn", "12"), allergen], false));
        // The manager starts only after both reports are stored, so its load includes them.
        await app.StartReportManagerAsync();
        var graphs = app.Services.GetRequiredService<IGraphManager>();

        foreach (var kind in DalvevexApp.ChartKinds)
        {
            // The custom period from 1 February to 31 March 2024 and the all-selected filters
            // leave only the chart kind to decide which reports are returned.
            var graph = new Graph
            {
                GraphType = kind.Type, GraphSubType = kind.SubType, Period = GraphPeriod.Custom,
                StartTime = new DateTime(2024, 2, 1), EndTime = new DateTime(2024, 3, 31),
                AreAllTestsSelected = true, AreAllCommoditiesSelected = true, AreAllLocationsSelected = true
            };
            // A chart kind tied to Mtx sees only Aflatoxin, one tied to All sees only Peanut, a
            // kind without a mode sees both, and any other mode sees none.
            string[] expected = kind.Mode switch { TestMode.Mtx => ["Aflatoxin"], TestMode.All => ["Peanut"], null => ["Aflatoxin", "Peanut"], _ => [] };
            // The test types are sorted so the comparison does not depend on the order of the
            // reports.
            Assert.Equal(expected, graphs.GetFilteredReports(graph).Select(r => r.TestType).Order());
        }
    }

    /// <summary>
    /// A month-long mycotoxin graph over all commodities and locations. Each call returns a new
    /// object, which the graph tests then rename or change.
    /// </summary>
    private static Graph Graph(string name) => new()
    {
        Name = name,
        GraphType = GraphType.Mycotoxin,
        GraphSubType = GraphSubType.MycotoxinResultVsTime,
        Period = GraphPeriod.Month,
        StartTime = new DateTime(2024, 1, 1),
        EndTime = new DateTime(2024, 2, 1),
        TestNames = ["Aflatoxin"],
        AreAllCommoditiesSelected = true,
        AreAllLocationsSelected = true
    };
}
