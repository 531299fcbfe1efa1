/*
 * Creates a plan when the model has no id, or otherwise loads the plan with that id. It then
 * rebuilds the plan's locations from the model's test points in their given order. All locations
 * are loaded first so each point is matched by id in memory. Name, modification time and locations
 * are committed in one save.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public record SaveTestPlanRequest(TestPlanViewModel Model) : IRequest<ValidationResponse<Unit>>;

public class SaveTestPlanHandler : IRequestHandler<SaveTestPlanRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public SaveTestPlanHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveTestPlanRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;
        var locations = await _context.Locations.Include(l => l.LocationNode).ToListAsync(cancellationToken);

        Plan testPlan;
        if (model.Id == null)
        {
            testPlan = new Plan
            {
                PlanLocations = new List<PlanLocation>()
            };
            await _context.Plans.AddAsync(testPlan, cancellationToken: cancellationToken);
        }
        else
        {
            testPlan = await _context.Plans.FirstOrDefaultAsync(o => o.Id == model.Id, cancellationToken);
            // An id with no stored plan ends the handler with ArgumentException before anything is
            // saved.
            if (testPlan == null) throw new ArgumentException("Test Plan couldn't be found");
            testPlan.PlanLocations.Clear();
        }

        var order = 1;
        foreach (var loc in model.TestPoints)
        {
            // Only loc.Id is read below, and the point's navigation properties are cleared before
            // mapping.
            loc.PlanLocations = null;
            loc.LocationNode = null;
            // First throws when a test point id is not among the loaded locations; Order runs 1,
            // 2, 3 in TestPoints sequence.
            var planLocation = new PlanLocation
            {
                Plan = testPlan,
                Location = locations.First(l => l.Id == loc.Id),
                Order = order,
            };

            testPlan.PlanLocations.Add(planLocation);
            order++;
        }

        testPlan.Name = model.Name.Trim();
        testPlan.ModifiedOn = DateTime.Now;
        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
