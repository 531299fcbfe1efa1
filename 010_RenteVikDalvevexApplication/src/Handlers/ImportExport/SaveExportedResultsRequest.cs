/*
 * Carries the readers and test reports to write into an export database located by path, database
 * name and password, answered with a Unit validation response.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Export;

namespace RenteVik.Dalvevex.Application.Handlers.ImportExport;

public record SaveExportedResultsRequest(string Path,
    string DatabaseName,
    string Password,
    IReadOnlyCollection<AVProReader> Readers,
    IReadOnlyCollection<TestReport> Reports) : IRequest<ValidationResponse<Unit>>;
