/*
 * Returns every stored plan as one list wrapped in a ValidationResponse, with no filtering and no
 * related data included.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary>
/// Responsible to return a list of all <see cref="Plan"/>
/// </summary>
public class ListPlansHandler : IRequestHandler<ListPlansRequest, ValidationResponse<List<Plan>>>
{
    private readonly IDataContext _context;

    public ListPlansHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<List<Plan>>> Handle(ListPlansRequest request,
        CancellationToken cancellationToken)
    {
        // The cancellation token is passed to ToListAsync, so a cancelled request ends the query
        // with an exception rather than a result.
        return new ValidationResponse<List<Plan>>(await _context.Plans.ToListAsync(cancellationToken));
    }
}
