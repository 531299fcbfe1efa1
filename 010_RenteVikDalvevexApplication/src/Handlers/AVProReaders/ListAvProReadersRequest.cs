/*
 * Parameterless request that ListAvProReadersHandler answers with all stored readers in a
 * read-only collection.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record ListAvProReadersRequest() : IRequest<ValidationResponse<IReadOnlyCollection<AVProReader>>>;
