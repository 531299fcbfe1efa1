/*
 * Upserts a batch of operators keyed by name: each model updates the stored operator with the same
 * name or adds a new one, copies PIN and timestamp from the model, and all changes are saved
 * together.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public class SaveOperatorsHandler : IRequestHandler<SaveOperatorsRequest, ValidationResponse<Unit>>
    {
        private readonly IDataContext _context;

        public SaveOperatorsHandler(IDataContext context)
        {
            _context = context;
        }

        public async Task<ValidationResponse<Unit>> Handle(
            SaveOperatorsRequest request,
            CancellationToken cancellationToken
        )
        {
            // All operators are loaded up front, so matching runs in memory with ordinary string
            // equality and names must match exactly, including case.
            var operators = _context.Operators.ToList();

            foreach (var user in request.Models)
            {
                var op = operators.FirstOrDefault(o => o.Name == user.Name);

                if (op is null)
                {
                    op = new Operator { Name = user.Name };
                    _ = _context.Operators.Add(op);
                }

                op.Pin = user.Pin;
                op.ModifiedOn = user.ModifiedOn;
            }

            _ = await _context.SaveChangesAsync(cancellationToken);

            return new ValidationResponse<Unit>(Unit.Value);
        }
    }
}
