/*
 * Returns every operator row, loaded asynchronously with the cancellation token, wrapped in a
 * successful validation response.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators;

public record ListUsersRequest : IRequest<ValidationResponse<List<Operator>>>;

public class ListUsersHandler : IRequestHandler<ListUsersRequest, ValidationResponse<List<Operator>>>
{
    IDataContext _context;

    public ListUsersHandler(IDataContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The request carries no data, so nothing filters or orders the result; an empty table yields
    /// an empty list.
    /// </summary>
    public async Task<ValidationResponse<List<Operator>>> Handle(
        ListUsersRequest request,
        CancellationToken cancellationToken) =>
        new(
            await _context.Operators
                .ToListAsync(cancellationToken));
}
