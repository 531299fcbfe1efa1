/*
 * Loads every AVProReader row in one query without change tracking and wraps the resulting list in
 * a ValidationResponse for the sender of ListAvProReadersRequest.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public class ListAvProReadersHandler : IRequestHandler<ListAvProReadersRequest, ValidationResponse<IReadOnlyCollection<AVProReader>>>
{
    private readonly IDataContext cx;

    public ListAvProReadersHandler(IDataContext context)
    {
        cx = context;
    }

    public async Task<ValidationResponse<IReadOnlyCollection<AVProReader>>> Handle(ListAvProReadersRequest request, CancellationToken cancellationToken)
    {
        // AsNoTracking returns detached entities, so editing them changes nothing in the database
        // unless they are attached to a context again.
        List<AVProReader> models = await cx.AVProReaders.AsNoTracking().ToListAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyCollection<AVProReader>>(models);
    }
}
