/*
 * Creates copies of locations, giving each a "Copy of" name that is unique within the copy's
 * location node. All existing locations are read once into an untracked in-memory list. That list
 * is checked for name clashes and grows with each new copy. All copies are saved in a single
 * SaveChanges call at the end.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Handlers;


namespace RenteVik.Cytoquant.Application.Hanlers.Locations;
public class DuplicateLocationHandler : IRequestHandler<DuplicateLocationsRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public DuplicateLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DuplicateLocationsRequest request,
        CancellationToken cancellationToken)
    {

        // A single read replaces one database query per clash check; copies made in this request
        // are added to the list below.
        var locationCache = _context.Locations.AsNoTracking().ToList();
        
        foreach (var model in request.Models)
        {
            var nameBase = "Copy of " + model.Name;
            var nameNumber = 0;
            var newName = nameBase;

            // Only a location with the same name and the same node counts as a clash. For example,
            // if "Copy of Pump" already exists in node 3, the new name becomes "Copy of Pump (1)",
            // then "(2)", and so on.
            while (locationCache.Any(l =>
                       l.Name == newName &&
                       l.LocationNodeId == model.NodeId))
            {
                nameNumber++;
                newName = $"{nameBase} ({nameNumber})";
            }

            var location = new Location();

            _context.Locations.Add(location);
            // Adding the copy to the list means two models with the same name in one request get
            // different names. The Name is set on this same object below, before the next model is
            // checked.
            locationCache.Add(location);
            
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
            // Uses local time.
            location.ModifiedOn = DateTime.Now;
        }
        
        _context.SaveChanges();
        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
