/*
 * MediatR request carrying one OperatorViewModel and an IsImporting flag, which is false unless
 * set.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.Operators;

namespace RenteVik.Cytoquant.Application.Handlers.Operators
{
    public record SaveOperatorRequest(OperatorViewModel Model, bool IsImporting = false) : IRequest<ValidationResponse<Unit>>;
}
