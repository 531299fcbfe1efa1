/*
 * Loads every test with its ranges and returns the list in a validation response, with no
 * filtering or failure path.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;

namespace RenteVik.Dalvevex.Application.Handlers.Tests;

public record ListTestsRequest : IRequest<ValidationResponse<List<Domain.Entities.Test>>>;

public class ListTestsHandler : IRequestHandler<ListTestsRequest, ValidationResponse<List<Domain.Entities.Test>>>
{
    private readonly IDataContext _context;

    public ListTestsHandler(IDataContext context)
    {
        _context = context;
    }


    public async Task<ValidationResponse<List<Domain.Entities.Test>>> Handle(ListTestsRequest request, CancellationToken cancellationToken)
    {
        // Identity resolution keeps one instance per key without change tracking.
        var tests = await _context.Tests
            .Include(x => x.Ranges)
            .AsNoTrackingWithIdentityResolution()
            .ToListAsync(cancellationToken);

        // The list is already materialized, so its entities stay usable after disposal.
        _context.Dispose();
        
        return new ValidationResponse<List<Domain.Entities.Test>>(tests);
    }
}
