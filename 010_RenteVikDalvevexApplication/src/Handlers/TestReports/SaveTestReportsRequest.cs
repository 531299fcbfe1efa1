/*
 * Declares the MediatR request that carries a collection of test reports and is answered with a
 * validation response of Unit.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public record SaveTestReportsRequest(ICollection<TestReport> Models) : IRequest<ValidationResponse<Unit>>;
