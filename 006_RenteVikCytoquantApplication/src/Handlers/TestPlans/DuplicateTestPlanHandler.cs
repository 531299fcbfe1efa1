/*
 * Creates a copy of a submitted test plan under a name no plan uses yet. The copy's plan locations
 * are built from the request's test points and numbered in sequence. They are then pointed at
 * location entities loaded from the context, and one synchronous save follows. The handler returns
 * an already completed task.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public class DuplicateTestPlanHandler : IRequestHandler<DuplicateTestPlanRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public DuplicateTestPlanHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DuplicateTestPlanRequest request, CancellationToken cancellationToken)
    {
        var plan = request.Model;
        var existingPlansCount = 0;
        var newName = "Copy of " + plan.Name;
        // Tries "Copy of X" first, then appends a counter: if "Copy of A" and "Copy of A (1)"
        // exist, the loop ends with "Copy of A (2)".
        while (_context.Plans.Any(l => l.Name == newName))
        {
            existingPlansCount++;
            newName = $"Copy of {plan.Name} ({existingPlansCount})";
        }

        var dbEntry = new Plan();
        _context.Plans.Add(dbEntry);
        dbEntry.Name = newName;
        dbEntry.PlanLocations = TestPlanViewModel.CreatePlanLocations(plan.TestPoints, dbEntry);
        OrderPlanLocations(dbEntry.PlanLocations);
        var locationIds = plan.TestPoints.Select(r => r.Id).ToArray();
        // Loads only the locations whose ids appear among the test points, which SetLocations then
        // needs.
        var locations = _context.Locations.Where(l => locationIds.Contains(l.Id)).ToList();
        SetLocations(dbEntry.PlanLocations, locations);
        _context.SaveChanges();

        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }

    /// <summary>
    /// Swaps each plan location's Location for the loaded entity with the same id, and throws
    /// InvalidOperationException when a test point id has no matching row.
    /// </summary>
    private static void SetLocations(ICollection<PlanLocation> planLocations, ICollection<Location> dbLocations)
    {
        foreach (var planLocation in planLocations)
        {
            var dbLocation = dbLocations.FirstOrDefault(r => r.Id == planLocation.Location.Id) ??
                             throw new InvalidOperationException(
                                 $"DBLocation cannot be null for Location.Id:{planLocation.Location.Id}");
            planLocation.Location = dbLocation;
        }
    }

    /// <summary>
    /// Sets Order to 1..n in the collection's enumeration order.
    /// </summary>
    private static void OrderPlanLocations(ICollection<PlanLocation> planLocations)
    {
        for (var index = 0; index < planLocations.Count; index++)
        {
            var planLocation = planLocations.ElementAt(index);
            planLocation.Order = index + 1;
        }
    }
}
