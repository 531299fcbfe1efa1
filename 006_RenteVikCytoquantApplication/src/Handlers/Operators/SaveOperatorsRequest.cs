/*
 * MediatR request carrying a collection of OperatorViewModel items, not a single one; its reply is
 * a ValidationResponse of Unit.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.Operators;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public record SaveOperatorsRequest(ICollection<OperatorViewModel> Models) : IRequest<ValidationResponse<Unit>>;
}
