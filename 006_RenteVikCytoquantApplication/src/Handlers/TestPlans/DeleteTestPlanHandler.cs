/*
 * Deletes the test plans whose ids appear in the request's models, then saves once and returns an
 * empty successful response. Ids with no matching plan are skipped without error. An empty model
 * list still saves and reports success.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Handlers;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public class DeleteTestPlanHandler : IRequestHandler<DeleteTestPlanRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public DeleteTestPlanHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(DeleteTestPlanRequest request, CancellationToken cancellationToken)
    {
        var ids = request.Models.Select(x => x.Id).ToArray();

        // ToArray loads the matches before any Remove call, so the query is not enumerated while
        // the set is being changed.
        foreach (var testPlan in _context.Plans.Where(x => ids.Contains(x.Id)).ToArray())
        {
            _context.Plans.Remove(testPlan);
        }

        await _context.SaveChangesAsync(default);
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
