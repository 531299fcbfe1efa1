/*
 * Answers a MediatR request for test reports whose archive flag matches the requested value,
 * returning them as a successful validation response.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;

namespace RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;


/// <summary>
/// True returns only archived reports and false only active ones; one request cannot fetch both.
/// </summary>
public record ListTestReportsRequest(bool Archived) : IRequest<ValidationResponse<List<Domain.Entities.TestReport>>>;

public class ListTestReportsHandler(IDataContext context) : IRequestHandler<ListTestReportsRequest, ValidationResponse<List<Domain.Entities.TestReport>>>
{
    /// <summary>
    /// Reports are read untracked and without their images, which are loaded on demand.
    /// </summary>
    public async Task<ValidationResponse<List<Domain.Entities.TestReport>>> Handle(ListTestReportsRequest request, CancellationToken cancellationToken)
    {
        var reports = await context.TestReports.AsNoTracking()
            .Where(x => x.IsArchived == request.Archived)
            .ToListAsync(cancellationToken);

        // No match still succeeds, with an empty list.
        return new ValidationResponse<List<Domain.Entities.TestReport>>(reports);
    }
}
