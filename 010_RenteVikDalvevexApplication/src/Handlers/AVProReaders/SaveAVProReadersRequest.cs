/*
 * Carries the reader models that SaveAVProReadersHandler upserts by serial number in one batch.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record SaveAVProReadersRequest(ICollection<AVProReader> Models) : IRequest<ValidationResponse<Unit>>;
