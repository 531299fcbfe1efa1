/*
 * Removes every stored operator whose Id appears in the request's models, commits all removals in
 * one save, and reports success with an empty Unit result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public class DeleteOperatorsHandler : IRequestHandler<DeleteOperatorsRequest, ValidationResponse<Unit>>
    {
        private readonly IDataContext _context;

        public DeleteOperatorsHandler(IDataContext context)
        {
            _context = context;
        }

        public Task<ValidationResponse<Unit>> Handle(
            DeleteOperatorsRequest request,
            CancellationToken cancellationToken
        )
        {
            var operatorIds = request.Models.Select(x => x.Id).ToArray();

            // Ids with no matching operator match nothing and repeated Ids match the same row, so
            // unknown or duplicate Ids add nothing to the removal set.
            var ops = _context.Operators.Where(x => operatorIds.Contains(x.Id)).ToArray();

            foreach (var op in ops)
            {
                _ = _context.Operators.Remove(op);
            }

            _ = _context.SaveChanges();

            return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
        }
    }
}
