/*
 * Returns every stored LIMS integration as an array wrapped in a validation response, with no
 * filtering or ordering.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public class ListLimsIntegrationsHandler : IRequestHandler<ListLimsIntegrationsRequest,
        ValidationResponse<IReadOnlyCollection<LimsIntegration>>>
{
    private readonly IDataContext _context;

    public ListLimsIntegrationsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<IReadOnlyCollection<LimsIntegration>>> Handle(
        ListLimsIntegrationsRequest request, CancellationToken cancellationToken)
    {
        // AsNoTracking keeps the context from tracking the returned entities, so changes made to
        // them are not saved unless they are attached again, for instance through Update.
        return new ValidationResponse<IReadOnlyCollection<LimsIntegration>>(
            await _context.LimsIntegrations
                .AsNoTracking()
                .ToArrayAsync(cancellationToken)
        );
    }
}
