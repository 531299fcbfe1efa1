/*
 * Parameterless MediatR request whose reply is a ValidationResponse holding a list of Operator
 * entities.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public record ListUsersRequest : IRequest<ValidationResponse<List<Operator>>>;
}
