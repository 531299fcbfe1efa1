/*
 * Returns the names of all location nodes. The List constructor enumerates the query, so the
 * database is read before the task is returned.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public record ListLocationNodesRequest : IRequest<List<string>>;

public class ListLocationNodesHandler : IRequestHandler<ListLocationNodesRequest, List<string>>
{
    private IDataContext _context;

    public ListLocationNodesHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<List<string>> Handle(ListLocationNodesRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(new List<string>(_context.LocationNodes
            .Select(x => x.Name)));
    }
}
