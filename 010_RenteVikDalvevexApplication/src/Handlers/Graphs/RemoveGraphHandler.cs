using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public class RemoveGraphHandler : IRequestHandler<RemoveGraphRequest, ValidationResponse>
{
    private IDataContext _context;

    public RemoveGraphHandler(IDataContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Every graph is loaded so the renumbering and the delete go out in one SaveChanges call.
    /// Removing Order 1 from 0, 1, 2, 3 leaves 0, 1, 2.
    /// </summary>
    public async Task<ValidationResponse> Handle(RemoveGraphRequest request, CancellationToken cancellationToken)
    {
        // Retrieve all graph information
        var graphList = await _context.Graphs.ToListAsync(cancellationToken);

        // Retrieve selected grap to be deleted
        var graph = graphList.Find(x => x.Id == request.Graph.Id);

        // Update order of items, starting after deleted item
        foreach(Graph remainingGraphs in graphList.Where(x => x.Order > graph.Order))
        {
            // Shift the item to the left of the gap created by the deleted item
            remainingGraphs.Order--;
        }

        // Remove the graph
        _context.Graphs.Remove(graph);

        // Save database changes to persist new item order and removal of item
        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse();
    }
}
