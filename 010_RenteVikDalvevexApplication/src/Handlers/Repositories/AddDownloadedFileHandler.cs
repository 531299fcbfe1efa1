/*
 * Records one sync for a repository. It loads the repository by Id together with its downloaded
 * files, optionally appends a new file name, stamps the sync time and saves everything in one
 * call.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record AddDownloadedFileRequest(string? FileName, DateTime SyncTime, Guid Id) : IRequest<ValidationResponse<Unit>>;

public class AddDownloadedFileHandler : IRequestHandler<AddDownloadedFileRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public AddDownloadedFileHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(AddDownloadedFileRequest request,
                                                       CancellationToken cancellationToken)
    {
        // FirstAsync throws when no repository has the given Id, so an unknown Id comes out as an
        // exception rather than a validation failure.
        var repository = await _context.Repositories
            .Where(x => x.Id == request.Id)
            .Include(x => x.DownloadedFiles)
            .FirstAsync(cancellationToken);

        // A null file name still updates LastSyncTime, so a sync that downloaded nothing is
        // recorded too.
        if (request.FileName is not null)
        {
            repository.DownloadedFiles.Add(new DownloadedFile
            {
                FileName = request.FileName
            });            
        }
        repository.LastSyncTime = request.SyncTime;
        await _context.SaveChangesAsync(cancellationToken);
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
