/*
 * Request with no parameters that asks for every AVProReader record.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record ListAvProReadersRequest : IRequest<ValidationResponse<IReadOnlyCollection<AVProReader>>>;
