/*
 * Upserts a batch of operators matched by exact Name rather than Id. It loads all operators once,
 * updates PIN and ModifiedOn on matches, adds new rows for the rest, and commits in one save.
 */
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators;

public record SaveOperatorsRequest(ICollection<OperatorViewModel> Models) : IRequest<ValidationResponse<Unit>>;

public class SaveOperatorsHandler : IRequestHandler<SaveOperatorsRequest, ValidationResponse<Unit>>
{
    IDataContext _context;

    public SaveOperatorsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveOperatorsRequest request, CancellationToken cancellationToken)
    {
        var operators = _context.Operators.ToList();

        foreach (var user in request.Models)
        {
            // Lookup uses the list loaded before the loop, so an operator added earlier in this
            // loop isn't found; two models with one new name add two rows.
            var op = operators.FirstOrDefault(o => o.Name == user.Name);
            if (op == null)
            {
                op = new Operator { Name = user.Name };
                _context.Operators.Add(op);
            }

            op.Pin = user.Pin;
            // ModifiedOn is always copied from the model here, never stamped with the current
            // time.
            op.ModifiedOn = user.ModifiedOn;
        }

        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
