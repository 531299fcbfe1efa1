/*
 * Returns every AVProReader row, read without change tracking and wrapped in a ValidationResponse,
 * with no filter or ordering applied.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public class ListAvProReadersHandler : IRequestHandler<ListAvProReadersRequest, ValidationResponse<IReadOnlyCollection<AVProReader>>>
{
    private IDataContext _context;

    public ListAvProReadersHandler(IDataContext context)
    {
        _context = context;
    }
    
    public async Task<ValidationResponse<IReadOnlyCollection<AVProReader>>> Handle(ListAvProReadersRequest request, CancellationToken cancellationToken)
    {
        // The returned readers are detached, so edits made to them are not picked up by a later
        // SaveChangesAsync on this context.
        var list = await _context.AVProReaders.AsNoTracking().ToListAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyCollection<AVProReader>>(list);
    }
}
