/*
 * Builds the test-plan wizard over a data context that already holds one plan, then saves a second
 * plan with one selected location. It checks that the stored plan keeps both of its locations and
 * that the new plan gets only the selected one.
 */
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Helpers.TestPlans;
using RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan;
using RenteVik.Tests.Cytoquant;
using static RenteVik.Tests.Cytoquant.CytoquantJobTests;

namespace RenteVik.Tests.CytoquantUi;

/// <summary>
/// The test-plan wizard's first step (007 EditTestPlanViewModel) over the back end as the Launcher
/// joins it, with the context the container hands it.
/// </summary>
public class TestPlanWizardTests
{
    [Fact]
    public async Task A_plan_saved_after_the_wizard_read_the_locations_keeps_the_stored_plan_locations()
    {
        using var app = new CytoquantApp();
        // SaveLocations comes from CytoquantJobTests through the static using directive. It stores
        // "Sink" and "Door" under "Lab" and returns them.
        var locations = await SaveLocations(app, "Lab", "Sink", "Door");
        await app.Mediator.Send(new SaveTestPlanRequest(Plan("Daily", locations.ToArray())));
        // The wizard starts from an empty, unnamed plan, as it does when a new plan is being
        // created.
        var selected = new SelectedTestPlan { TestPlan = Plan("") };

        // The wizard reads its test points from the data context that the container hands it,
        // which at this point also backs the "Daily" plan.
        var wizard = new EditTestPlanViewModel(app.Mediator, selected, app.Services.GetRequiredService<IDataContext>());
        wizard.SelectedItems.Add(wizard.TestPoints.Single(l => l.Name == "Sink"));
        selected.TestPlan.Name = "Weekly";
        Assert.False((await app.Mediator.Send(new SaveTestPlanRequest(selected.TestPlan))).HasFailures);

        var plans = (await app.Mediator.Send(new ListPlansRequest())).Data!;
        // "Daily" must still have both of its locations after the wizard's plan is saved.
        Assert.Equal(2, plans.Single(p => p.Name == "Daily").PlanLocations.Count);
        Assert.Equal("Sink", Assert.Single(plans.Single(p => p.Name == "Weekly").PlanLocations).Location.Name);
    }
}
