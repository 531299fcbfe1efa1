/*
 * Checks the rules the jobs rely on, in two ways. Async tests build a CytoquantApp, seed what a
 * rule needs through the helpers of CytoquantJobTests and send one request that must be refused.
 * They then list the store to show nothing was written. Sync tests build a LocationViewModel with
 * no app and read the bar ends, border errors and form errors it works out as its properties
 * change. The last test reads DataContext in a new scope to see the stored order numbers after a
 * deletion.
 */
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Hanlers.Locations;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.Infrastructure.Context;
using static RenteVik.Tests.Cytoquant.CytoquantJobTests;

namespace RenteVik.Tests.Cytoquant;

/// <summary>
/// The rules the Cytoquant jobs rest on: the validators the pipeline runs before a save, the
/// location threshold bars and the plan order after a location is deleted.
/// </summary>
public class CytoquantRuleTests
{
    /// <summary>
    /// The cases are an empty name, a three-digit PIN, a PIN with a letter, and the already stored
    /// name with an empty PIN. Only failures on the named field are counted, so the last case may
    /// carry other failures too.
    /// </summary>
    [Theory]
    [InlineData("", "1234", "Model.Name")]
    [InlineData("Carl", "123", "Model.Pin")]
    [InlineData("Carl", "12a4", "Model.Pin")]
    [InlineData("Anna", "", "Model.Name")]
    public async Task An_operator_with_an_empty_name_a_bad_pin_or_a_taken_name_is_refused_once(string name, string pin, string field)
    {
        using var app = new CytoquantApp();
        await app.Mediator.Send(new SaveOperatorRequest(Operator("Anna", "1234")));

        var response = await app.Mediator.Send(new SaveOperatorRequest(Operator(name, pin)));

        // each validator runs once, so each refusal is reported once
        Assert.Single(response.Failures!, f => f.PropertyName == field);
        // The refused save left only the first operator in the store.
        Assert.Equal("Anna", Assert.Single((await app.Mediator.Send(new ListUsersRequest())).Data!).Name);
    }

    /// <summary>
    /// The setup stores Door in "Lab" and Sink in "Hall". The cases are an empty name, an empty
    /// node, a 41-character node name, and Door again in Lab. Sink with another node is not refused
    /// for its name, so a repeat counts only within its own node.
    /// </summary>
    [Theory]
    [InlineData("", "Lab", "Model.Name")]
    [InlineData("Sink", "", "Model.LocationNodeLevel1Name")]
    [InlineData("Sink", "A node name longer than thirty characters", "Model.LocationNodeLevel1Name")]
    [InlineData("Door", "Lab", "Model.Name")]
    public async Task A_location_without_a_name_or_node_or_repeating_a_name_in_its_node_is_refused(string name, string node, string field)
    {
        using var app = new CytoquantApp();
        await SaveLocations(app, "Lab", "Door");
        await SaveLocations(app, "Hall", "Sink");

        var response = await app.Mediator.Send(new SaveLocationRequest(
            new LocationViewModel(new LocationValidator()) { Name = name, LocationNodeLevel1Name = node }));

        Assert.True(response.HasFailures);
        Assert.Contains(response.Failures!, f => f.PropertyName == field);
        // Still just the two setup locations, so the refused request saved nothing.
        Assert.Equal(2, (await app.Mediator.Send(new ListLocationsRequest())).Count);
    }

    /// <summary>
    /// No Type or UnitValue is set, so the limits are the model's defaults. Each case must put a
    /// border error on the named field.
    /// </summary>
    [Theory]
    [InlineData(6e6, 3e6, null, null, "Model.LowerCellThreshold")]
    [InlineData(1e6, 2e7, null, null, "Model.UpperCellThreshold")]
    [InlineData(null, null, 1e6, null, "Model.LowerParticleThreshold")]
    [InlineData(null, null, 6e6, 7e6, "Model.UpperParticleThreshold")]
    public async Task A_location_whose_thresholds_give_a_border_error_is_refused(double? lowerCell, double? upperCell,
        double? lowerParticle, double? upperParticle, string field)
    {
        using var app = new CytoquantApp();
        var model = new LocationViewModel(new LocationValidator())
        {
            Name = "Sink", LocationNodeLevel1Name = "Lab",
            LowerCellThreshold = lowerCell, UpperCellThreshold = upperCell,
            LowerParticleThreshold = lowerParticle, UpperParticleThreshold = upperParticle
        };

        var response = await app.Mediator.Send(new SaveLocationRequest(model));

        Assert.True(response.HasFailures);
        // The failure must carry message text, not just a field name.
        Assert.Contains(response.Failures!, f => f.PropertyName == field && f.ErrorMessage.Trim() != "");
        Assert.Empty(await app.Mediator.Send(new ListLocationsRequest()));
    }

    [Fact]
    public async Task An_imported_row_naming_another_stored_plan_is_reported_as_a_repeat()
    {
        using var app = new CytoquantApp();
        var sink = Assert.Single(await SaveLocations(app, "Lab", "Sink"));
        await app.Mediator.Send(new SaveTestPlanRequest(Plan("Daily", sink)));
        // The validator comes from the app's services and is called directly on single rows,
        // outside the request pipeline.
        var validator = app.Services.GetRequiredService<ITestPlansNotRepeatedValidator>();

        var repeated = validator.Validate(new TestPlanLocationViewModel { Id = Guid.NewGuid(), PlanName = "Daily" });
        var unnamed = validator.Validate(new TestPlanLocationViewModel { Id = Guid.NewGuid(), PlanName = "" });

        // A row naming the stored plan fails with error code "2000". An empty plan name fails once
        // on PlanName instead, and an unknown name passes.
        Assert.Equal("2000", Assert.Single(repeated.Errors).ErrorCode);
        Assert.Equal(nameof(TestPlanLocationViewModel.PlanName), Assert.Single(unnamed.Errors).PropertyName);
        Assert.True(validator.Validate(new TestPlanLocationViewModel { Id = Guid.NewGuid(), PlanName = "Weekly" }).IsValid);
    }

    /// <summary>
    /// With the 15,000,000 limit from the comment below, each bar end is threshold divided by
    /// limit: 3e6 gives 0.2 and 6e6 gives 0.4, while the gray end stays 0. Without a lower
    /// threshold, the green end falls on the upper one (0.4, 0.4). A lower threshold alone, no
    /// thresholds, or any border error give 1, 1, 1. An upper of 2e7 exceeds 1.5e7; a lower of
    /// 1.6e7 does too, making both above the limit.
    /// </summary>
    [Theory]
    [InlineData(3e6, 6e6, 0, 0.2, 0.4, BorderError.OK)]
    [InlineData(null, 6e6, 0, 0.4, 0.4, BorderError.OK)]
    [InlineData(3e6, null, 1, 1, 1, BorderError.OnlyLower)]
    [InlineData(null, null, 1, 1, 1, BorderError.OK)]
    [InlineData(6e6, 3e6, 1, 1, 1, BorderError.LowerAboveUpper)]
    [InlineData(3e6, 2e7, 1, 1, 1, BorderError.UpperAboveLimit)]
    [InlineData(1.6e7, 2e7, 1, 1, 1, BorderError.BothAboveLimit)]
    public void Cell_thresholds_become_bar_ends_of_the_unit_scaled_limit_or_a_border_error(double? lower, double? upper,
        double grayEnd, double greenEnd, double yellowEnd, BorderError error)
    {
        // a sample of 2 per mL: the cell limit 10,000,000 becomes 10,000,000 * 3 / 2 = 15,000,000
        var model = new LocationViewModel(new LocationValidator()) { Type = SampleType.Sample, UnitValue = 2 };

        // The thresholds are set after Type and UnitValue, so the bars are checked against the
        // unit those two fix.
        model.LowerCellThreshold = lower;
        model.UpperCellThreshold = upper;

        Assert.Equal(SampleUnit.per_mL, model.Unit);
        // BarComparer allows a tolerance, since 3e6 / 1.5e7 need not come out exactly 0.2 in
        // floating point.
        Assert.Equal((grayEnd, greenEnd, yellowEnd, error),
            (model.CellGrayEnd, model.CellGreenEnd, model.CellYellowEnd, model.CellBorderError), new BarComparer());
    }

    /// <summary>
    /// halfLimit is half the scaled limit, so using it as the upper threshold puts the yellow end
    /// at 0.5. Culture keeps 5e6. Sample with no value gives fold and 1.5e7, unlike the Sample with
    /// UnitValue 2 above, which gives per_mL. Standard with 4.0 gives 1.25e7, and Dilution with 2.0
    /// gives 1e7.
    /// </summary>
    [Theory]
    [InlineData(SampleType.Culture, null, SampleUnit.None, 2.5e6)]
    [InlineData(SampleType.Sample, null, SampleUnit.fold, 7.5e6)]
    [InlineData(SampleType.Standard, 4.0, SampleUnit.per_mLl, 6.25e6)]
    [InlineData(SampleType.Dilution, 2.0, SampleUnit.percent, 5e6)]
    public void The_particle_limit_scales_with_the_unit_the_sample_type_gives(SampleType type, double? unitValue,
        SampleUnit unit, double halfLimit)
    {
        // the particle limit is 5,000,000 before the unit scales it
        var model = new LocationViewModel(new LocationValidator()) { Type = type, UnitValue = unitValue };

        // Only the upper threshold is set, so the border stays OK.
        model.UpperParticleThreshold = halfLimit;

        Assert.Equal(unit, model.Unit);
        Assert.Equal((0.5, BorderError.OK), (model.ParticleYellowEnd, model.ParticleBorderError));
    }

    [Fact]
    public void A_location_name_emptied_in_the_form_shows_its_error_and_loses_it_when_filled_again()
    {
        var model = new LocationViewModel(new LocationValidator()) { Name = "Sink", LocationNodeLevel1Name = "Lab" };
        var changed = new List<string?>();
        model.ErrorsChanged += (_, e) => changed.Add(e.PropertyName);
        // The handler is attached and monitoring started before the first edit, so the
        // ErrorsChanged events of both edits are recorded.
        model.StartMonitoringChanges();

        model.Name = "";
        Assert.NotEmpty(model.GetErrors(nameof(LocationViewModel.Name)));
        Assert.Contains(nameof(LocationViewModel.Name), changed);

        // Cleared so the second check sees only the event raised by filling the name again.
        changed.Clear();
        model.Name = "Sink";
        Assert.Empty(model.GetErrors(nameof(LocationViewModel.Name)));
        Assert.Contains(nameof(LocationViewModel.Name), changed);
    }

    [Fact]
    public async Task Deleting_a_used_location_closes_the_gap_in_its_plans_location_order()
    {
        using var app = new CytoquantApp();
        var locations = await SaveLocations(app, "Lab", "A", "B", "C");
        // Sorted by name, so A, B and C take plan orders 0, 1 and 2.
        await app.Mediator.Send(new SaveTestPlanRequest(Plan("Daily", locations.OrderBy(l => l.Name).ToArray())));
        var b = (await app.Mediator.Send(new ListLocationsRequest())).Single(l => l.Name == "B");

        await app.Mediator.Send(new DeleteLocationRequest([Model(b)], true));

        // A new scope and the concrete DataContext, so the rows are read as stored rather than
        // through a request.
        using var scope = app.Services.CreateScope();
        var stored = scope.ServiceProvider.GetRequiredService<DataContext>().PlanLocations
            .OrderBy(pl => pl.Order).Select(pl => new { pl.Location.Name, pl.Order }).ToList();
        // C moves from order 2 to 1, closing the gap B left, and A keeps 0.
        Assert.Equal(["A:0", "C:1"], stored.Select(pl => $"{pl.Name}:{pl.Order}"));
    }

    /// <summary>
    /// Compares the three bar ends within 1e-9 and the border error exactly. GetHashCode uses only
    /// the border error, because tuples that count as equal may differ slightly in their doubles
    /// and would hash apart if those were included.
    /// </summary>
    private sealed class BarComparer : IEqualityComparer<(double, double, double, BorderError)>
    {
        public bool Equals((double, double, double, BorderError) x, (double, double, double, BorderError) y) =>
            Math.Abs(x.Item1 - y.Item1) < 1e-9 && Math.Abs(x.Item2 - y.Item2) < 1e-9 &&
            Math.Abs(x.Item3 - y.Item3) < 1e-9 && x.Item4 == y.Item4;

        public int GetHashCode((double, double, double, BorderError) obj) => obj.Item4.GetHashCode();
    }
}
