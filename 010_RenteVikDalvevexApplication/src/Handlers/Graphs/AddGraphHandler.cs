/*
 * Appends a graph to the end of the display order. The current graph count becomes the new graph's
 * Order, and then the graph is added and saved.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Domain;
using RenteVik.DataManager.Shared.Domain.Entities;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public class AddGraphHandler : IRequestHandler<AddGraphRequest, ValidationResponse>
{
    private IDataContext _context;

    public AddGraphHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse> Handle(AddGraphRequest request, CancellationToken cancellationToken)
    {
        // Retrieve graph count and use it to set new item order variable
        var gridSettingsCount = _context.Graphs.Count();

        // With three stored graphs holding orders 0 to 2, the new graph gets Order 3, one past the
        // last when orders are contiguous.
        request.Graph.Order = gridSettingsCount;

        _context.Graphs.Add(request.Graph);
        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse();
    }
}
