/*
 * Returns every location with its LocationNode loaded. The query runs synchronously, so the task
 * is already complete when returned.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;
public class ListLocationsHandler : IRequestHandler<ListLocationsRequest, List<Location>>
{
    private readonly IDataContext _context;

    public ListLocationsHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<List<Location>> Handle(ListLocationsRequest request, CancellationToken cancellationToken)
    {
        // AsNoTracking means later changes to the returned objects are not saved through this
        // context.
        return Task.FromResult(_context.Locations
            .Include(l => l.LocationNode)
            .AsNoTracking().ToList());
    }
}
