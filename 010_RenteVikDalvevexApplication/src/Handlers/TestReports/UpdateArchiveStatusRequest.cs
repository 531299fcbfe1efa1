/*
 * MediatR request with no response value that carries a read-only collection of test reports.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public record UpdateArchiveStatusRequest(
    IReadOnlyCollection<TestReport> Models
) : IRequest;
