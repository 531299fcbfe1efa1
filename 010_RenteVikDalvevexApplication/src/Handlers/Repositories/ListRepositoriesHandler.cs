/*
 * Returns every stored repository in one query, with no filtering or paging, wrapped in a
 * successful ValidationResponse.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record ListRepositoriesRequest() : IRequest<ValidationResponse<IReadOnlyCollection<Repository>>>;

public class ListRepositoriesHandler(IDataContext context) : IRequestHandler<ListRepositoriesRequest, ValidationResponse<IReadOnlyCollection<Repository>>>
{
    public async Task<ValidationResponse<IReadOnlyCollection<Repository>>> Handle(ListRepositoriesRequest request, CancellationToken cancellationToken)
    {
        // AsNoTracking means later edits to these entities are not saved by this context, and no
        // navigation collections are loaded.
        var all = await context.Repositories.AsNoTracking().ToListAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyCollection<Repository>>(all);
    }
}
