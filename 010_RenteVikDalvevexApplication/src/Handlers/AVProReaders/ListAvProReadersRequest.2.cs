/*
 * Parameterless MediatR request answered with a validated, read-only collection of AVProReader
 * entities.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record ListAvProReadersRequest : IRequest<ValidationResponse<IReadOnlyCollection<AVProReader>>>
{
}
