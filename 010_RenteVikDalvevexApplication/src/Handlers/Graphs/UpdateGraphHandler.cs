/*
 * Overwrites a stored graph with the request's values. The row is found by primary key through
 * FindAsync, which returns the already tracked instance when the context holds one. Every editable
 * field is then copied from the request and the change is saved.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public class UpdateGraphHandler : IRequestHandler<UpdateGraphRequest, ValidationResponse>
{
    private IDataContext _context;

    public UpdateGraphHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse> Handle(UpdateGraphRequest request, CancellationToken cancellationToken)
    {
        // Retrieve selected grap to be updated
        var graph = await _context.Graphs!.FindAsync(new object[] { request.Graph.Id}, cancellationToken);

        // An Id with no stored row makes FindAsync return null, and this assignment then throws
        // NullReferenceException.
        graph.Name = request.Graph.Name;
        // Order is copied exactly as given, so other graphs are not renumbered around the new
        // value.
        graph.Order = request.Graph.Order;
        graph.GraphType = request.Graph.GraphType;
        graph.TestNames = request.Graph.TestNames;
        graph.Commodities = request.Graph.Commodities;
        graph.ReaderLocations = request.Graph.ReaderLocations;
        graph.AreAllTestsSelected = request.Graph.AreAllTestsSelected;
        graph.AreAllCommoditiesSelected = request.Graph.AreAllCommoditiesSelected;
        graph.AreAllLocationsSelected = request.Graph.AreAllLocationsSelected;
        graph.Period = request.Graph.Period;
        graph.StartTime = request.Graph.StartTime;
        graph.EndTime = request.Graph.EndTime;
        graph.ShowSelectionFilter = request.Graph.ShowSelectionFilter;

        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse();
    }
}
