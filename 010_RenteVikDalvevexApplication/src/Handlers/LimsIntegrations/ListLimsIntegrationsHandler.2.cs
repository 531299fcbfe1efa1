/*
 * Reads all LimsIntegration rows as untracked entities into an array and returns them inside a
 * ValidationResponse; an empty table yields an empty array.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public class ListLimsIntegrationsHandler : IRequestHandler<ListLimsIntegrationsRequest, ValidationResponse<IReadOnlyCollection<LimsIntegration>>>
{
    private readonly IDataContext cx;

    public ListLimsIntegrationsHandler(IDataContext context)
    {
        cx = context;
    }

    public async Task<ValidationResponse<IReadOnlyCollection<LimsIntegration>>> Handle(ListLimsIntegrationsRequest request, CancellationToken cancellationToken)
    {
        // Untracked results can be edited and sent back through SaveLimsIntegrationsRequest, whose
        // handler passes each one to Update on the context.
        LimsIntegration[] models = await cx.LimsIntegrations.AsNoTracking().ToArrayAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyCollection<LimsIntegration>>(models);
    }
}
