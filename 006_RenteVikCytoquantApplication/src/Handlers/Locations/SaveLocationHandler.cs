/*
 * Creates or updates one location from its view model, links it to a location node chosen by name,
 * and saves both in one SaveChanges call.
 */
using System.ComponentModel.DataAnnotations;
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Locations;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public record SaveLocationRequest(LocationViewModel Model)
    : IRequest<ValidationResponse<Unit>>;

public class SaveLocationHandler : IRequestHandler<SaveLocationRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public SaveLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(SaveLocationRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;
        Location location;
        // A missing Id means a new location. Otherwise First loads the tracked entity and throws
        // if no location has that Id.
        if (!model.Id.HasValue)
        {
            location = new Location();
            _context.Locations.Add(location);
        }
        else
        {
            location = _context.Locations
                .First(l => l.Id == model.Id);
        }

        // The node is matched by exact name. If no node has that name, a new one is added and
        // saved together with the location.
        var locationNode = _context.LocationNodes
            .FirstOrDefault(n => n.Name == request.Model.LocationNodeLevel1Name);
        if (locationNode == null)
        {
            locationNode = new LocationNode { Name = request.Model.LocationNodeLevel1Name };
            _context.LocationNodes.Add(locationNode);
        }

        location.LocationNode = locationNode;

        // Each listed field is overwritten from the model, and ModifiedOn is set to local time
        // from DateTime.Now.
        location.Name = model.Name;
        location.LowerCellThreshold = model.LowerCellThreshold;
        location.UpperCellThreshold = model.UpperCellThreshold;
        location.LowerParticleThreshold = model.LowerParticleThreshold;
        location.UpperParticleThreshold = model.UpperParticleThreshold;
        location.Unit = model.Unit;
        location.Type = model.Type;
        location.UnitValue = model.UnitValue;
        location.Rank = model.Rank;
        location.ModifiedOn = DateTime.Now;
        location.Comment = model.Comment;

        _context.SaveChanges();
        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
