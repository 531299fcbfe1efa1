/*
 * Creates or updates one location from the request model and attaches it to a location node found
 * by name. A node with that name is created if none exists. The location and any new node are
 * saved together in one SaveChanges call.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Handlers;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public class SaveLocationHandler : IRequestHandler<SaveLocationRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public SaveLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(SaveLocationRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;
        Location location;

        // A null Id means a new location. Any other value must match an existing row.
        if (model.Id == null)
        {
            location = new Location();
            _context.Locations.Add(location);
        }
        else
        {
            // First throws InvalidOperationException when no location has this Id, so nothing is
            // saved.
            location = _context.Locations.First(l => l.Id == model.Id);
        }

        // Nodes are matched by exact name.
        var node = _context.LocationNodes.FirstOrDefault(n => n.Name == request.Model.LocationNodeLevel1Name);

        if (node == null)
        {
            node = new LocationNode
            {
                Name = request.Model.LocationNodeLevel1Name
            };
            _context.LocationNodes.Add(node);
        }
        
        // Setting the navigation property, not a key value, lets Entity Framework fill in the
        // foreign key once a new node gets its key during save.
        location.LocationNode = node;
        location.Name = model.Name;
        location.LowerCellThreshold = model.LowerCellThreshold;
        location.UpperCellThreshold = model.UpperCellThreshold;
        location.LowerParticleThreshold = model.LowerParticleThreshold;
        location.UpperParticleThreshold = model.UpperParticleThreshold;
        location.Unit = model.Unit;
        location.Type = model.Type;
        location.UnitValue = model.UnitValue;
        location.Rank = model.Rank;
        // Uses local time.
        location.ModifiedOn = DateTime.Now;
        location.Comment = model.Comment;

        _context.SaveChanges();
        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
