/*
 * Creates or updates one operator from a view model: no Id means a new row is added, otherwise the
 * existing row is fetched. The name is trimmed, the PIN copied, and ModifiedOn is set before a
 * single save.
 */
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators;

public record SaveOperatorRequest(OperatorViewModel Model, bool IsImporting = false) : IRequest<ValidationResponse<Unit>>;

public class SaveOperatorHandler : IRequestHandler<SaveOperatorRequest, ValidationResponse<Unit>>
{
    IDataContext _context;

    public SaveOperatorHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveOperatorRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;

        Operator op;

        if (!model.Id.HasValue)
        {
            op = new Operator();
            await _context.Operators.AddAsync(op, cancellationToken);
        }
        else
        {
            // First throws when no operator has this Id, so an unknown Id fails instead of
            // creating a row.
            op = _context.Operators.First(o => o.Id == model.Id);
        }

        // Name must be non-null here because of Trim.
        op.Name = model.Name.Trim();
        op.Pin = model.Pin;

        // Importing keeps the model's timestamp; normal saves stamp the current local time
        // instead.
        if (request.IsImporting)
        {
            op.ModifiedOn = model.ModifiedOn;
        }
        else
        {
            op.ModifiedOn = DateTime.Now;
        }

        await _context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
