/*
 * MediatR request carrying a collection of OperatorViewModel items; its reply is a
 * ValidationResponse of Unit, which holds no payload.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.Operators;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public record DeleteOperatorsRequest(ICollection<OperatorViewModel> Models) : IRequest<ValidationResponse<Unit>>;
}
