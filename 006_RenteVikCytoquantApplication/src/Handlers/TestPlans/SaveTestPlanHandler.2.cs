using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary>
/// Responsible to handle the <see cref="SaveTestPlanRequest"/> request.
/// This is responsible for creating a new <see cref="Plan"/> or updating an existing one
/// </summary>
public class SaveTestPlanHandler : IRequestHandler<SaveTestPlanRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public SaveTestPlanHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveTestPlanRequest request,
        CancellationToken cancellationToken)
    {
        TestPlanViewModel model = request.Model;

        // Locations will be saved separately with the PlanLocations 
        var locations =
            await _context
                .Locations
                .Include(l => l.LocationNode).ToListAsync(cancellationToken);

        Plan testPlan;
        // if testPlan not exist, create a new one
        if (model.Id == null)
        {
            testPlan = new Plan
            {
                PlanLocations = new List<PlanLocation>()
            };
            await _context.Plans.AddAsync(testPlan, cancellationToken);
        }
        else // if it exist, then update it
        {
            // An unknown Id throws rather than creating a plan, so a stale Id never silently adds
            // a duplicate.
            testPlan = _context.Plans.FirstOrDefault(o => o.Id == model.Id);
            if (testPlan == null)
            {
                throw new ArgumentException("Test Plan couldn't be found");
            }

            // Existing points are cleared so the saved order fully replaces the old one instead of
            // merging.
            testPlan.PlanLocations.Clear();
        }

        // Save the PlanLocations
        int order = 1;
        foreach (var loc in model.TestPoints)
        {
            // need to detach, otherwise entityFramework tries to create new location objects
            loc.PlanLocations = null;
            loc.LocationNode = null;

            PlanLocation planLocation = new PlanLocation
            {
                Plan = testPlan,
                Location = locations.First(l => l.Id == loc.Id),
                Order = order // store the order of each location
            };

            testPlan.PlanLocations.Add(planLocation);
            order++;
        }

        // The name is trimmed here, though the copy handler builds names without trimming.
        testPlan.Name = model.Name.Trim();
        testPlan.ModifiedOn = DateTime.Now;

        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
