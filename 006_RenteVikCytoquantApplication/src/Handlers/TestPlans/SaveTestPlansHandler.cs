/*
 * Imports flat rows into plans, location nodes, locations and plan locations. Each row names a
 * plan, a location path of up to five levels, and a location with its thresholds and attributes.
 * Rows are processed in ascending Order against in-memory lists of existing nodes and locations.
 * Anything created is added to both those lists and the context, so later rows reuse it. Each plan
 * met here has its old locations replaced, and one SaveChangesAsync at the end commits everything.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public record SaveTestPlansRequest(ICollection<TestPlanLocationViewModel> Models) : IRequest;

public class SaveTestPlansHandler : IRequestHandler<SaveTestPlansRequest>
{
    private readonly IDataContext _context;

    public SaveTestPlansHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task Handle(SaveTestPlansRequest request, CancellationToken cancellationToken)
    {
        var models = new List<TestPlanLocationViewModel>();
        // This sort decides the Order values that plan locations receive below.
        models.AddRange(request.Models.OrderBy(l => l.Order));
        var plans = new List<Plan>();
        var points = new List<Location>();
        var dbLocations = _context.LocationNodes.ToList();
        var dbPoints = _context.Locations.ToList();
        foreach (var point in models)
        {
            LocationNode? ancestor = null;
            // Level 1 always resolves to a root node. A null name at a later level keeps the
            // current parent, so levels "Site", null, "Room" put Room directly under Site.
            ancestor = GetAncestor(dbLocations, point.LocationLevel1Name, null);
            ancestor = CheckAncestor(dbLocations, point.LocationLevel2Name, ancestor);
            ancestor = CheckAncestor(dbLocations, point.LocationLevel3Name, ancestor);
            ancestor = CheckAncestor(dbLocations, point.LocationLevel4Name, ancestor);
            ancestor = CheckAncestor(dbLocations, point.LocationLevel5Name, ancestor);

            //Plan
            var plan = AddPlan(plans, point);
            // This is set on every row, so the last row of a plan in Order decides its ModifiedOn.
            plan.ModifiedOn = point.PlanModifiedOn;

            //Point
            var location = AddPoint(dbPoints, ancestor, point);
            // Only the first row that reaches a location overwrites its attributes; later rows for
            // it just add another plan location.
            if (!points.Contains(location))
            {
                points.Add(location);
                location = UpdatePoint(ancestor, location, point);
            }

            // AddPlan clears the list on first use, so a plan's rows in this request get orders 1,
            // 2, 3.
            var planLocation = new PlanLocation
            {
                Plan = plan,
                Location = location,
                Order = plan.PlanLocations.Count + 1
            };

            plan.PlanLocations.Add(planLocation);
            location.PlanLocations.Add(planLocation);
            _context.PlanLocations.Add(planLocation);
        }

        await _context.SaveChangesAsync(cancellationToken);
    }

    private LocationNode? CheckAncestor(List<LocationNode> dbLocations, string? name, LocationNode? directParent)
    {
        return name is null ? directParent : GetAncestor(dbLocations, name, directParent);
    }

    /// <summary>
    /// Finds a node by name under the same parent instance, or creates one, caching it in the list
    /// and registering it in the context.
    /// </summary>
    private LocationNode GetAncestor(List<LocationNode> dbLocations, string? name, LocationNode? directParent)
    {
        var nodeLocation = dbLocations.FirstOrDefault(l => l.ParentNode == directParent && l.Name == name);
        if (nodeLocation == null)
        {
            nodeLocation = new LocationNode
            {
                Name = name,
                ParentNode = directParent
            };
            dbLocations.Add(nodeLocation);
            _context.LocationNodes.Add(nodeLocation);
        }

        return nodeLocation;
    }

    /// <summary>
    /// Returns the plan already handled in this request, or else loads it by name or creates it.
    /// Only on that first encounter are its existing plan locations cleared.
    /// </summary>
    private Plan AddPlan(List<Plan> plans, TestPlanLocationViewModel point)
    {
        var plan = plans.FirstOrDefault(p => p.Name == point.PlanName);
        if (plan != null) return plan;
        plan = _context.Plans.FirstOrDefault(p => p.Name == point.PlanName);
        if (plan == null)
        {
            plan = new Plan
            {
                Name = point.PlanName,
                ModifiedOn = point.PlanModifiedOn,
                PlanLocations = new List<PlanLocation>()
            };
            _context.Plans.Add(plan);
        }

        plans.Add(plan);
        plan.PlanLocations.Clear();
        return plan;
    }

    private Location AddPoint(List<Location> dbPoints, LocationNode? directParent, TestPlanLocationViewModel point)
    {
        // Matches by name and by the same parent node instance, and creates a new location when
        // none matches.
        var location = dbPoints.FirstOrDefault(p => p.Name == point.LocationName && p.LocationNode == directParent);
        return location is null ? AddPoint(dbPoints, point) : location;
    }

    private Location AddPoint(List<Location> dbPoints, TestPlanLocationViewModel point)
    {
        var location = new Location
        {
            Name = point.LocationName,
            PlanLocations = new List<PlanLocation>()
        };
        dbPoints.Add(location);
        _context.Locations!.Add(location);

        return location;
    }

    /// <summary>
    /// Returns the same instance; for a newly created location, this is where its parent node gets
    /// set.
    /// </summary>
    private static Location UpdatePoint(LocationNode? directParent, Location dbPoint,
        TestPlanLocationViewModel point)
    {
        dbPoint.LowerCellThreshold = point.LowerCellThreshold;
        dbPoint.UpperCellThreshold = point.UpperCellThreshold;
        dbPoint.LowerParticleThreshold = point.LowerParticleThreshold;
        dbPoint.UpperParticleThreshold = point.UpperParticleThreshold;
        dbPoint.UnitValue = point.UnitValue;
        dbPoint.Type = point.Type;
        dbPoint.Unit = point.Unit;
        dbPoint.Rank = point.Rank;
        dbPoint.ModifiedOn = point.LocationModifiedOn;
        dbPoint.LocationNode = directParent;
        dbPoint.Comment = point.Comment;

        return dbPoint;
    }
}
