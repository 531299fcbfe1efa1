/*
 * Loads the test reports whose ids are listed in the request, together with their Reader, for
 * read-only use. It returns them wrapped in a ValidationResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;

public record LoadFullReportsRequest(List<Guid> Ids) : IRequest<ValidationResponse<List<TestReport>>>;

public class LoadFullReportsHandler(IDataContext context) : IRequestHandler<LoadFullReportsRequest, ValidationResponse<List<TestReport>>>
{
    public async Task<ValidationResponse<List<TestReport>>> Handle(LoadFullReportsRequest request, CancellationToken cancellationToken)
    {
        // Nothing is tracked, but reports that share a reader get the same Reader instance. Ids
        // with no stored report are skipped, an empty list gives an empty result, and the order is
        // not tied to Ids.
        var testReports = await context.TestReports
                .AsNoTrackingWithIdentityResolution()
                .Include(x => x.Reader)
                .Where(x => request.Ids.Contains(x.Id))
                .ToListAsync(cancellationToken);

        return new(testReports);
    }
}
