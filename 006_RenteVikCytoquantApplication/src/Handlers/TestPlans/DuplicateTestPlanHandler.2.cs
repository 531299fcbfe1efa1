/*
 * Creates a copy of a test plan under a free "Copy of" name and saves it synchronously. The copy
 * gets new plan-location links numbered from 1 that point at location rows loaded from the data
 * context. Handle picks the name, builds the links, numbers them with OrderPlanLocations, then
 * swaps in the loaded locations with SetLocations before SaveChanges.
 */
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
/// Responsible for handling the DuplicateTestPlanRequest, by duplicating a plan and all its points. 
/// </summary>
public class DuplicateTestPlanHandler : IRequestHandler<DuplicateTestPlanRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public DuplicateTestPlanHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DuplicateTestPlanRequest request, CancellationToken cancellationToken)
    {
        TestPlanViewModel model = request.Model;

        // Names are tried in turn: if "Copy of A" and "Copy of A (1)" already exist, the copy is
        // named "Copy of A (2)".
        string baseCopyName = "Copy of " + model.Name;
        int counter = 0;
        string newName = baseCopyName;
        // check if name taken, increment number, stop when available 
        while (_context.Plans.Any(l => l.Name == newName))
        {
            counter++;
            newName = $"{baseCopyName} ({counter})";
        }

        Plan newPlan = new Plan();
        _context.Plans.Add(newPlan);

        newPlan.Name = newName;
        newPlan.PlanLocations = TestPlanViewModel.CreatePlanLocations(model.TestPoints, newPlan);

        OrderPlanLocations(newPlan.PlanLocations);

        Guid[] locationIds = model.TestPoints.Select(r => r.Id).ToArray();
        // One query loads every location referenced by the test points, so SetLocations can match
        // them in memory.
        var dbLocations = _context.Locations.Where(l => locationIds.Contains(l.Id)).ToList();

        SetLocations(newPlan.PlanLocations, dbLocations);

        _context.SaveChanges();

        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }

    /// <summary>
    /// Replaces each link's location with the instance loaded from the context. A link whose
    /// location id was not loaded throws, so SaveChanges is never reached.
    /// </summary>
    private static void SetLocations(ICollection<PlanLocation> planLocations,
        ICollection<Location> dbLocations)
    {
        foreach (var planLocation in planLocations)
        {
            var dbLocation = dbLocations.FirstOrDefault(r => r.Id == planLocation.Location.Id);
            if (dbLocation == null)
            {
                throw new InvalidOperationException(
                    $"DBLocation cannot be null for Location.Id:{planLocation.Location.Id}");
            }

            planLocation.Location = dbLocation;
        }
    }

    /// <summary>
    /// Numbers the links in enumeration order starting at 1, so three links get 1, 2 and 3; an
    /// empty collection is left untouched.
    /// </summary>
    private static void OrderPlanLocations(ICollection<PlanLocation> planLocations)
    {
        int index = 0;
        int order = 1;
        while (index < planLocations.Count)
        {
            planLocations.ElementAt(index).Order = order;
            index++;
            order++;
        }
    }
}
