/*
 * Returns the names of all location nodes as a list, run synchronously and wrapped in an already
 * completed task.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public class ListLocationNodesHandler : IRequestHandler<ListLocationNodesRequest, List<string>>
{
    private readonly IDataContext _context;

    public ListLocationNodesHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<List<string>> Handle(ListLocationNodesRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(new List<string>(_context.LocationNodes.Select(x => x.Name)));
    }
}
