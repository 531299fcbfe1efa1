/*
 * Returns every plan in the context as a list inside a validation response. The query applies no
 * filter, ordering or Include, and it passes the cancellation token through.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public record ListPlansRequest : IRequest<ValidationResponse<List<Plan>>>;

public class ListPlansHandler : IRequestHandler<ListPlansRequest, ValidationResponse<List<Plan>>>
{
    private readonly IDataContext _context;

    public ListPlansHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<List<Plan>>> Handle(ListPlansRequest request, CancellationToken cancellationToken)
    {
        return new ValidationResponse<List<Plan>>(await _context.Plans.ToListAsync(cancellationToken));
    }
}
