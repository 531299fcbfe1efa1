/*
 * Records a batch of report IDs as exported from one repository and stamps its last sync time,
 * persisting both with a single SaveChangesAsync call.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record AddUploadedReportsRequest(List<Guid> ReportIds, DateTime SyncTime, Guid RepositoryId) : IRequest<ValidationResponse<Unit>>;

public class AddUploadedReportsHandler(IDataContext context) : IRequestHandler<AddUploadedReportsRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(AddUploadedReportsRequest request, CancellationToken cancellationToken)
    {
        // FirstAsync throws when no repository has this Id, so an unknown RepositoryId surfaces as
        // an exception, not a validation failure; ExportedResults is included so new entries join
        // the loaded collection.
        Repository repository = await context.Repositories.Where(x => x.Id == request.RepositoryId)
                    .Include(x => x.ExportedResults)
                    .FirstAsync(cancellationToken);

        // Each ID, repeats included, adds a new ExportedReports entry; an empty list only updates
        // the sync time.
        foreach (Guid reportId in request.ReportIds)
        {
            repository.ExportedResults.Add(new ExportedReports
            {
                ReportId = reportId
            });
        }

        repository.LastSyncTime = request.SyncTime;

        await context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
