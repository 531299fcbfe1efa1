/*
 * Returns every location with its LocationNode loaded. AsNoTracking and ToList give the caller
 * entities that are already read and not tracked, so changing them does not affect later
 * SaveChanges calls on the context.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public record ListLocationsRequest : IRequest<List<Location>>;

public class ListLocationsHandler : IRequestHandler<ListLocationsRequest, List<Location>>
{
    private IDataContext _context;

    public ListLocationsHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<List<Location>> Handle(ListLocationsRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(_context.Locations
            .Include(l => l.LocationNode)
            .AsNoTracking()
            .ToList());
    }
}
