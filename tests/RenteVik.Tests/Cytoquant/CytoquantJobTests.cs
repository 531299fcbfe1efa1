/*
 * Drives the Cytoquant data jobs end to end. Each test builds its own CytoquantApp, takes its
 * IMediator and sends the same request objects the screens send. It then checks the results
 * through the list and load requests. Operators, test plans, locations and measurements each go
 * through save, edit or import, listing and deletion, using the view models the static helpers at
 * the bottom build. The tests share no state, and each one disposes its app when it ends.
 */
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application.Handlers.Measurements;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Hanlers.Locations;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Tests.Cytoquant;

/// <summary>
/// The Cytoquant data jobs, each sent through IMediator as the screens send them.
/// </summary>
public class CytoquantJobTests
{
    [Fact]
    public void Start_migration_creates_a_new_database_file()
    {
        // Constructing the app is the only step before the file check, so the migration that
        // creates the database file is expected to run during construction.
        using var app = new CytoquantApp();

        Assert.True(File.Exists(app.DatabaseFile));
    }

    [Fact]
    public async Task Operators_are_added_edited_imported_listed_and_deleted()
    {
        using var app = new CytoquantApp();
        var mediator = app.Mediator;
        // the form's hint while the pin is typed
        Assert.Equal("2 digits left. Pin can only contain digits.", Operator("Anna", "12").PinInstructions);

        // The name is sent with surrounding spaces and listed as "Anna", so the save is expected
        // to trim it. The four-digit pin gives a result without failures.
        var added = await mediator.Send(new SaveOperatorRequest(Operator(" Anna ", "1234")));
        Assert.False(added.HasFailures);
        // Assert.Single checks that exactly one operator is stored and returns it, so the edit
        // below starts from the stored entity.
        var anna = Assert.Single((await mediator.Send(new ListUsersRequest())).Data!);
        Assert.Equal("Anna", anna.Name);

        // Wrapping the stored entity instead of building a new model makes this save an edit: the
        // list afterwards still holds one operator, now named Anne, not a second record.
        await mediator.Send(new SaveOperatorRequest(new OperatorViewModel(anna, new OperatorValidator()) { Name = "Anne" }));
        Assert.Equal("Anne", Assert.Single((await mediator.Send(new ListUsersRequest())).Data!).Name);

        // the CSV import: an operator of the same name is updated, a new one is added, both keep the file's time
        var importedOn = new DateTime(2024, 5, 1, 8, 0, 0);
        // Anne matches the edited operator by name, so the import is expected to update her pin to
        // 1111. Ben matches no one and is added.
        var imported = new[] { Operator("Anne", "1111"), Operator("Ben", "2222") };
        // ModifiedOn is set before the send, so the check below shows that the import keeps this
        // time instead of stamping its own.
        foreach (var op in imported) op.ModifiedOn = importedOn;
        await mediator.Send(new SaveOperatorsRequest(imported));

        // Sorting by name keeps the assertions independent of the order in which the list returns
        // operators.
        var operators = (await mediator.Send(new ListUsersRequest())).Data!.OrderBy(o => o.Name).ToList();
        Assert.Equal(["Anne", "Ben"], operators.Select(o => o.Name));
        Assert.Equal(["1111", "2222"], operators.Select(o => o.Pin));
        Assert.All(operators, o => Assert.Equal(importedOn, o.ModifiedOn));

        // After the sort, operators[0] is Anne, so deleting her must leave only Ben.
        await mediator.Send(new DeleteOperatorsRequest([new OperatorViewModel(operators[0], new OperatorValidator())]));
        Assert.Equal("Ben", Assert.Single((await mediator.Send(new ListUsersRequest())).Data!).Name);
    }

    [Fact]
    public async Task Test_plans_are_saved_in_order_duplicated_listed_and_deleted()
    {
        using var app = new CytoquantApp();
        var mediator = app.Mediator;
        // SaveLocations stores all three names under the node Lab. Only Sink and Door are used as
        // test points.
        var locations = await SaveLocations(app, "Lab", "Sink", "Door");
        var sink = locations.Single(l => l.Name == "Sink");
        var door = locations.Single(l => l.Name == "Door");

        // Door is passed before Sink, and the plan lists Door then Sink by Order, so the save is
        // expected to number test points in the order given. The name is trimmed as for operators.
        var saved = await mediator.Send(new SaveTestPlanRequest(Plan(" Daily ", door, sink)));
        Assert.False(saved.HasFailures);
        var daily = Assert.Single((await mediator.Send(new ListPlansRequest())).Data!);
        Assert.Equal("Daily", daily.Name);
        Assert.Equal(["Door", "Sink"], daily.PlanLocations.OrderBy(pl => pl.Order).Select(pl => pl.Location.Name));

        // The copy is given its test points again, so the copied plan's locations can be checked
        // against Door then Sink.
        var copy = new TestPlanViewModel(daily, new TestPlanValidator()) { TestPoints = [door, sink] };
        // The same copy is sent twice. The first becomes "Copy of Daily", the second "Copy of
        // Daily (1)", and the original keeps its name.
        await mediator.Send(new DuplicateTestPlanRequest(copy));
        await mediator.Send(new DuplicateTestPlanRequest(copy));
        var plans = (await mediator.Send(new ListPlansRequest())).Data!;
        Assert.Equal(["Copy of Daily", "Copy of Daily (1)", "Daily"], plans.Select(p => p.Name).Order());
        var copied = plans.Single(p => p.Name == "Copy of Daily");
        Assert.Equal(["Door", "Sink"], copied.PlanLocations.OrderBy(pl => pl.Order).Select(pl => pl.Location.Name));

        // A second plan named Daily is rejected even with different test points, so plan names are
        // expected to be unique.
        var repeated = await mediator.Send(new SaveTestPlanRequest(Plan("Daily", sink)));
        Assert.True(repeated.HasFailures);

        // Both copies are deleted in one request, so only Daily remains.
        await mediator.Send(new DeleteTestPlanRequest(plans.Where(p => p.Name != "Daily")
            .Select(p => new TestPlanViewModel(p, new TestPlanValidator())).ToList()));
        Assert.Equal("Daily", Assert.Single((await mediator.Send(new ListPlansRequest())).Data!).Name);
    }

    [Fact]
    public async Task Imported_test_plan_rows_build_their_plans_locations_and_location_tree()
    {
        using var app = new CytoquantApp();
        var mediator = app.Mediator;
        var modifiedOn = new DateTime(2024, 3, 2, 10, 0, 0);

        // These three rows describe two plans. Rows that share a PlanName fold into one plan, and
        // rows that share a LocationName share one location.
        await mediator.Send(new SaveTestPlansRequest(
        [
            Row("Weekly", "Door", 2, "Lab"),
            Row("Weekly", "Sink", 1, "Lab", "Room 1"),
            Row("Monthly", "Sink", 1, "Lab", "Room 1"),
        ]));

        var plans = (await mediator.Send(new ListPlansRequest())).Data!;
        var weekly = plans.Single(p => p.Name == "Weekly");
        // Door comes first in the rows but has Order 2, so the listed order Sink, Door shows that
        // the import keeps each row's Order rather than its position.
        Assert.Equal(["Sink", "Door"], weekly.PlanLocations.OrderBy(pl => pl.Order).Select(pl => pl.Location.Name));
        // Weekly and Monthly both name Sink and must point at equal locations, so the import is
        // expected to create Sink once.
        Assert.Equal(weekly.PlanLocations.Single(pl => pl.Location.Name == "Sink").Location,
            plans.Single(p => p.Name == "Monthly").PlanLocations.Single().Location);

        // Lab appears in all three rows, yet the node list holds Lab and Room 1 once each.
        Assert.Equal(["Lab", "Room 1"], (await mediator.Send(new ListLocationNodesRequest())).Order());
        var sink = (await mediator.Send(new ListLocationsRequest())).Single(l => l.Name == "Sink");
        // Sink's rows give two levels, and it is placed under the second, Room 1. The row's
        // threshold of 250 is kept.
        Assert.Equal("Room 1", sink.LocationNode.Name);
        Assert.Equal(250, sink.UpperCellThreshold);

        // Every row shares one modified time and a threshold of 250. level2 is optional, so a row
        // can name a location with a single level.
        TestPlanLocationViewModel Row(string plan, string location, int order, string level1, string? level2 = null) => new()
        {
            PlanName = plan, PlanModifiedOn = modifiedOn, LocationName = location, Order = order,
            LocationLevel1Name = level1, LocationLevel2Name = level2, UpperCellThreshold = 250,
            Type = SampleType.Surface, LocationModifiedOn = modifiedOn
        };
    }

    [Fact]
    public async Task Locations_are_saved_listed_duplicated_checked_for_use_and_deleted()
    {
        using var app = new CytoquantApp();
        var mediator = app.Mediator;
        var locations = await SaveLocations(app, "Lab", "Sink", "Door");
        // All three locations were saved under one node, so the node list holds only Lab.
        Assert.Equal(["Lab"], await mediator.Send(new ListLocationNodesRequest()));
        Assert.All(locations, l => Assert.Equal("Lab", l.LocationNode.Name));
        var sink = locations.Single(l => l.Name == "Sink");
        var door = locations.Single(l => l.Name == "Door");

        // The duplicate keeps the node and upper threshold and puts "Copy of" before the name.
        await mediator.Send(new DuplicateLocationsRequest([Model(sink)]));
        var copy = (await mediator.Send(new ListLocationsRequest())).Single(l => l.Name == "Copy of Sink");
        Assert.Equal((sink.LocationNodeId, sink.UpperCellThreshold), (copy.LocationNodeId, copy.UpperCellThreshold));

        // Neither location is in a plan yet, so the used check is false.
        Assert.False((await mediator.Send(new CheckUsedLocationRequest([Model(sink), Model(door)]))).Data);
        await mediator.Send(new SaveTestPlanRequest(Plan("Daily", sink)));
        // Sink and Door are fetched again after the plan save. The check is then true because Sink
        // is in Daily, even though Door is unused, so one used location among those passed is
        // enough.
        locations = await mediator.Send(new ListLocationsRequest());
        sink = locations.Single(l => l.Name == "Sink");
        door = locations.Single(l => l.Name == "Door");
        Assert.True((await mediator.Send(new CheckUsedLocationRequest([Model(sink), Model(door)]))).Data);

        // a location that a plan uses stays unless the user agreed to delete used ones
        await mediator.Send(new DeleteLocationRequest([Model(sink), Model(door)], false));
        // With false, Daily's use of Sink keeps it, while Door is unused and is deleted. Copy of
        // Sink was never passed, so it stays.
        Assert.Equal(["Copy of Sink", "Sink"], (await mediator.Send(new ListLocationsRequest())).Select(l => l.Name).Order());

        // With true, Sink is deleted although Daily uses it. Daily itself stays but loses its only
        // plan location.
        await mediator.Send(new DeleteLocationRequest([Model(sink)], true));
        Assert.Equal("Copy of Sink", Assert.Single(await mediator.Send(new ListLocationsRequest())).Name);
        Assert.Empty(Assert.Single((await mediator.Send(new ListPlansRequest())).Data!).PlanLocations);
    }

    [Fact]
    public async Task Measurements_are_saved_loaded_with_their_errors_and_archived_and_unarchived()
    {
        using var app = new CytoquantApp();
        var mediator = app.Mediator;
        // The two errors have one parameter list each, in the same positions, so the round trip
        // checks that both lists come back in order.
        var measurement = new Measurement
        {
            InstrumentGeneratedId = "run-1", InstrumentName = "Instrument 1", Location = "Sink", Plan = "Daily",
            MeasuredOn = new DateTime(2024, 1, 2, 3, 4, 5), CellCount = 12, CellResult = ResultOption.Pass,
            Unit = SampleUnit.per_mL, Errors = [MeasurementError.Error2000, MeasurementError.Info],
            ErrorParameters = [["10", "20"], ["x"]]
        };

        await mediator.Send(new SaveMeasurementsRequest([measurement]));
        // One measurement was saved first, so the load returns just it and seeds no sample rows.
        // The id assigned in storage is what the archive requests use.
        var id = Assert.Single(await mediator.Send(new LoadMeasurementsRequest())).Id;

        await mediator.Send(new SwapArchivedMeasurementsRequest([id], true));
        // The archived flag is read through LoadFromDatabase, in a new scope, so the check sees
        // the stored value.
        Assert.True(Assert.Single(await LoadFromDatabase(app)).IsArchived);

        await mediator.Send(new SwapArchivedMeasurementsRequest([id], false));
        var stored = Assert.Single(await LoadFromDatabase(app));
        Assert.False(stored.IsArchived);
        // CellCount, CellResult and Unit are nullable, so their values are unwrapped and compared
        // together as one tuple.
        Assert.Equal((12.0, ResultOption.Pass, SampleUnit.per_mL), (stored.CellCount!.Value, stored.CellResult!.Value, stored.Unit!.Value));
        Assert.Equal([MeasurementError.Error2000, MeasurementError.Info], stored.Errors);
        Assert.Equal([["10", "20"], ["x"]], stored.ErrorParameters);
    }

    [Fact]
    public async Task Loading_an_empty_measurement_store_seeds_the_sample_measurements_once()
    {
        using var app = new CytoquantApp();

        // On a new database the first load finds no measurements and seeds 21 samples. The load in
        // a new scope then reads the same 21, so the seed is stored once.
        Assert.Equal(21, (await app.Mediator.Send(new LoadMeasurementsRequest())).Count);
        Assert.Equal(21, (await LoadFromDatabase(app)).Count);
    }

    /// <summary>A load in a new scope, so its context reads the rows back from the file.</summary>
    internal static async Task<List<Measurement>> LoadFromDatabase(CytoquantApp app)
    {
        // The scope, and the context it resolves, is disposed when this method returns, after the
        // list has been loaded.
        using var scope = app.Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<MediatR.IMediator>().Send(new LoadMeasurementsRequest());
    }

    /// <summary>
    /// Each helper pairs its view model with a new validator, as the constructors take one.
    /// </summary>
    internal static OperatorViewModel Operator(string name, string pin) =>
        new(new OperatorValidator()) { Name = name, Pin = pin };

    internal static TestPlanViewModel Plan(string name, params Location[] testPoints) =>
        new(new TestPlanValidator()) { Name = name, TestPoints = testPoints };

    internal static LocationViewModel Model(Location location) => new(location, new LocationValidator());

    /// <summary>Saves each named location in the node as the edit screen does, then lists them.</summary>
    internal static async Task<List<Location>> SaveLocations(CytoquantApp app, string node, params string[] names)
    {
        // Each location is saved on its own, and a save that reports failures stops the test at
        // that name. Every location gets thresholds 100 and 200.
        foreach (var name in names)
        {
            var model = new LocationViewModel(new LocationValidator())
            {
                Name = name, LocationNodeLevel1Name = node, LowerCellThreshold = 100, UpperCellThreshold = 200
            };
            Assert.False((await app.Mediator.Send(new SaveLocationRequest(model))).HasFailures);
        }

        // The list returns every stored location, not only those just saved.
        return await app.Mediator.Send(new ListLocationsRequest());
    }
}
