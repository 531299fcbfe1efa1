/*
 * Deletes the operators whose Ids appear in the given view models, removing each matched entity,
 * saving once, and always reporting success.
 */
using System.Linq.Expressions;

namespace RenteVik.Cytoquant.Application.Handlers.Operators;

public record DeleteOperatorsRequest(ICollection<OperatorViewModel> Models) : IRequest<ValidationResponse<Unit>>;

public class DeleteOperatorsHandler : IRequestHandler<DeleteOperatorsRequest, ValidationResponse<Unit>>
{
    IDataContext _context;

    public DeleteOperatorsHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DeleteOperatorsRequest request, CancellationToken cancellationToken)
    {
        var operatorIds = request.Models.Select(x => x.Id).ToArray();

        // ToArray loads the matches before the loop, so removals don't run against a query still
        // being read; Ids with no row are skipped.
        foreach (var op in _context.Operators.Where(x => operatorIds.Contains(x.Id)).ToArray())
        {
            _context.Operators.Remove(op);
        }

        // One save commits every removal together; an empty Models collection saves with nothing
        // pending.
        _context.SaveChanges();

        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
