/*
 * Creates or updates one operator: a model without an Id adds a new row, otherwise the existing
 * row is loaded, then either one gets the trimmed name, PIN and a modification time and is saved.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public class SaveOperatorHandler : IRequestHandler<SaveOperatorRequest, ValidationResponse<Unit>>
    {
        private readonly IDataContext _context;

        public SaveOperatorHandler(IDataContext context)
        {
            _context = context;
        }

        public async Task<ValidationResponse<Unit>> Handle(
            SaveOperatorRequest request,
            CancellationToken cancellationToken
        )
        {
            var model = request.Model;
            Operator op;

            if (!model.Id.HasValue)
            {
                op = new Operator();
                _ = await _context.Operators.AddAsync(op);
            }
            else
            {
                // First throws when no operator has the given Id, so an update with an unknown Id
                // fails rather than creating a row.
                op = _context.Operators.First(o => o.Id == model.Id);
            }

            // Name must not be null, since Trim is called on it directly.
            op.Name = model.Name.Trim();
            op.Pin = model.Pin;

            // Imports keep the incoming timestamp so the record's modification time carries over;
            // ordinary saves stamp the local time.
            if (request.IsImporting)
            {
                op.ModifiedOn = model.ModifiedOn;
            }
            else
            {
                op.ModifiedOn = DateTime.Now;
            }

            await _context.SaveChangesAsync();

            return new ValidationResponse<Unit>(Unit.Value);
        }
    }
}
