/*
 * Carries a single reader model that SaveAVProReaderHandler upserts, matched on its serial number.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record SaveAVProReaderRequest(AVProReader Model) : IRequest<ValidationResponse<Unit>>;
