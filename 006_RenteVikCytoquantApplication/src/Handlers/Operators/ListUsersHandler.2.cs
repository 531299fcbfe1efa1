/*
 * Returns every stored operator, unfiltered and unordered, wrapped in a validation response;
 * nothing in the request is read.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public class ListUsersHandler
        : IRequestHandler<ListUsersRequest, ValidationResponse<List<Operator>>>
    {
        private readonly IDataContext _context;

        public ListUsersHandler(IDataContext context)
        {
            _context = context;
        }

        public async Task<ValidationResponse<List<Operator>>> Handle(
            ListUsersRequest request,
            CancellationToken cancellationToken
        )
        {
            // The whole table is read asynchronously under the caller's cancellation token, and an
            // empty table yields an empty list rather than null.
            return new ValidationResponse<List<Operator>>(
                await _context.Operators.ToListAsync(cancellationToken: cancellationToken)
            );
        }
    }
}
