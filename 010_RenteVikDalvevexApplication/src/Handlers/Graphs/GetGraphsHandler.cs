/*
 * Returns all stored graphs in a ValidationResponse list, in whatever order the database yields
 * them, without sorting by Order.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public class GetGraphsHandler : IRequestHandler<GetGraphsRequest, ValidationResponse<IReadOnlyList<Graph>>>
{
    private IDataContext _context;

    public GetGraphsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<IReadOnlyList<Graph>>> Handle(GetGraphsRequest request, CancellationToken cancellationToken)
    {
        // This load uses change tracking, unlike the reader list query, so the returned graphs
        // stay attached to this context.
        var graphList = await _context.Graphs.ToListAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyList<Graph>>(graphList);
    }
}
