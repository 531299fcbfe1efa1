/*
 * Loads a single repository by Id together with its exported reports and downloaded files, in one
 * query.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record ReadRepositoryRequest(Guid Id) : IRequest<ValidationResponse<Repository>>;

public class ReadRepositoryHandler(IDataContext context) : IRequestHandler<ReadRepositoryRequest, ValidationResponse<Repository>>
{
    public async Task<ValidationResponse<Repository>> Handle(ReadRepositoryRequest request, CancellationToken cancellationToken)
    {
        // FirstAsync throws when no repository matches, unlike the enable and remove handlers,
        // which return a validation failure.
        return new ValidationResponse<Repository>(await context.Repositories.Where(r => r.Id == request.Id)
        .Include(r => r.ExportedResults)
        .Include(r=>r.DownloadedFiles)
        .FirstAsync(cancellationToken));
    }
}
