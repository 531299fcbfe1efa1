/*
 * Copies each requested location into the same node under the name "Copy of <name>", adding a
 * counter until that name is not yet used in the node. All copies are saved in one SaveChanges
 * call.
 */
using System.Collections.ObjectModel;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public record DuplicateLocationsRequest(Collection<LocationViewModel> Models)
    : IRequest<ValidationResponse<Unit>>;

public class DuplicateLocationHandler : IRequestHandler<DuplicateLocationsRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public DuplicateLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DuplicateLocationsRequest request, CancellationToken cancellationToken)
    {
        // This untracked snapshot of every location is used only for the name checks.
        var locations = _context.Locations
            .AsNoTracking()
            .ToList();
        foreach (var model in request.Models)
        {
            const string original = "Copy of";
            var count = 0;
            var newName = $"{original} {model.Name}";
            // For example, if "Copy of A" already exists in the same node, the loop tries "Copy of
            // A (1)", then "Copy of A (2)", and so on. The same name in another node does not
            // count as a clash.
            while (locations.Any(l => l.Name == newName && l.LocationNodeId == model.NodeId))
            {
                count++;
                newName = $"{original} {model.Name} ({count})";
            }

            var location = new Location();
            _context.Locations.Add(location);
            // Adding the new copy to the snapshot lets later models in the same request see its
            // name. Two copies of one location therefore get different names.
            locations.Add(location);
            location.Name = newName;
            location.LowerCellThreshold = model.LowerCellThreshold;
            location.UpperCellThreshold = model.UpperCellThreshold;
            location.LowerParticleThreshold = model.LowerParticleThreshold;
            location.UpperParticleThreshold = model.UpperParticleThreshold;
            location.Type = model.Type;
            location.Unit = model.Unit;
            location.UnitValue = model.UnitValue;
            location.Rank = model.Rank;
            location.Comment = model.Comment;
            location.LocationNodeId = model.NodeId;
            // No Id or PlanLocations are set, so the copy starts with no plan links.
            location.ModifiedOn = DateTime.Now;
        }

        _context.SaveChanges();
        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
