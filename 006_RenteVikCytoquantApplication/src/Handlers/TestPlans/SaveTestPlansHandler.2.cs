/*
 * Imports test plans from flat rows, one per plan location. Each row's up to five level names are
 * resolved into a tree of location nodes, the named plan and location are found or created, and a
 * plan location linking them is appended. Nodes and locations are loaded once into lists the
 * helpers also append to, so later rows reuse entities created earlier before anything is saved,
 * and everything is committed in one save at the end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans
{
    public class SaveTestPlansHandler : IRequestHandler<SaveTestPlansRequest>
    {
        private readonly IDataContext _context;

        public SaveTestPlansHandler(IDataContext context)
        {
            _context = context;
        }

        public async Task Handle(SaveTestPlansRequest request, CancellationToken cancellationToken)
        {
            // Order the models passed in so the plan locations will be put back in the correct order
            var orderedPoints = request.Models.OrderBy(l => l.Order).ToList();

            // Plans already met in this request; AddPlan looks each plan up and empties its
            // locations only once.
            var plans = new List<Plan>();
            // Locations already filled from a row; later rows naming the same location link to it
            // without overwriting its values.
            var points = new List<Location>();
            var locationNodes = _context.LocationNodes.ToList();
            var dbLocations = _context.Locations.ToList();

            foreach (var location in orderedPoints)
            {
                // Need to start at the top of the tree, so that it is possible to retrieve/create a child with a name that exists in more than one location
                LocationNode? parentNode = null;
                parentNode = GetAncestor(locationNodes, location.LocationLevel1Name, parentNode);
                // A missing level keeps the current parent: for a row Site A / null / Room 1, Room
                // 1 becomes a direct child of Site A.
                parentNode = CheckAncestor(locationNodes, location.LocationLevel2Name, parentNode);
                parentNode = CheckAncestor(locationNodes, location.LocationLevel3Name, parentNode);
                parentNode = CheckAncestor(locationNodes, location.LocationLevel4Name, parentNode);
                parentNode = CheckAncestor(locationNodes, location.LocationLevel5Name, parentNode);

                var plan = AddPlan(plans, location);

                // Set on every row, so the plan ends with the timestamp of its last row in order.
                plan.ModifiedOn = location.PlanModifiedOn;

                var newPoint = AddPoint(dbLocations, parentNode, location);

                if (!points.Contains(newPoint))
                {
                    points.Add(newPoint);
                    newPoint = UpdatePoint(parentNode, newPoint, location);
                }

                // Order counts up from 1 per plan in row order, because the plan's list was
                // emptied when it was first met in this request.
                var planLocation = new PlanLocation { Plan = plan, Location = newPoint, Order = plan.PlanLocations.Count + 1 };
                plan.PlanLocations.Add(planLocation);
                // Both ends are linked so later rows see the updated count, and the join row is
                // added to the context for insertion.
                newPoint.PlanLocations.Add(planLocation);

                _ = _context.PlanLocations.Add(planLocation);
            }

            _ = await _context.SaveChangesAsync(cancellationToken);
        }

        private LocationNode? CheckAncestor(
            List<LocationNode> dbLocations,
            string? name,
            LocationNode? directParent
        )
        {
            return name is null ? directParent : GetAncestor(dbLocations, name, directParent);
        }

        private LocationNode GetAncestor(
            List<LocationNode> dbLocations,
            string name,
            LocationNode? directParent
        )
        {
            // Matching on parent and name means rows Site A / Room 1 and Site B / Room 1 give two
            // separate Room 1 nodes; a null parent selects top-level nodes.
            var directAncestor = dbLocations.FirstOrDefault(l => l.ParentNode == directParent && l.Name == name);

            if (directAncestor is null)
            {
                directAncestor = new LocationNode { Name = name, ParentNode = directParent };
                // Added to the shared list as well as the context so the next row finds this node
                // before it is saved.
                dbLocations.Add(directAncestor);

                _ = _context.LocationNodes.Add(directAncestor);
            }

            return directAncestor;
        }

        private Plan AddPlan(List<Plan> plans, TestPlanLocationViewModel point)
        {
            var plan = plans.FirstOrDefault(p => p.Name == point.PlanName);

            if (plan is not null)
            {
                return plan;
            }

            plan = _context.Plans.FirstOrDefault(p => p.Name == point.PlanName);

            if (plan is null)
            {
                plan = new Plan
                {
                    Name = point.PlanName,
                    ModifiedOn = point.PlanModifiedOn,
                    PlanLocations = new List<PlanLocation>(),
                };
                _ = _context.Plans.Add(plan);
            }

            plans.Add(plan);
            // Emptying the list the first time a plan is met lets this request's rows rebuild its
            // locations starting at order 1.
            plan.PlanLocations.Clear();

            return plan;
        }

        private Location AddPoint(
            List<Location> dbPoints,
            LocationNode? directParent,
            TestPlanLocationViewModel point
        )
        {
            // A location is reused only when both its name and its node match, so equal names
            // under different nodes stay distinct.
            var newPoint = dbPoints.FirstOrDefault(
                p => p.Name == point.LocationName && p.LocationNode == directParent
            );

            if (newPoint is not null)
            {
                return newPoint;
            }

            return AddPoint(dbPoints, point);
        }

        private Location AddPoint(List<Location> dbPoints, TestPlanLocationViewModel point)
        {
            var p = new Location { Name = point.LocationName, PlanLocations = new List<PlanLocation>() };
            // Kept in the shared list so later rows with the same name and node find it.
            dbPoints.Add(p);

            _ = _context.Locations.Add(p);
            return p;
        }

        /// <summary>
        /// Copies the row's thresholds, unit, type, rank, comment and timestamp onto the location
        /// and places it under the resolved node, returning the same instance.
        /// </summary>
        private static Location UpdatePoint(
            LocationNode? directParent,
            Location dbPoint,
            TestPlanLocationViewModel point
        )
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
}
