/*
 * Saves a batch of LIMS integrations by marking each one as updated in the data context and
 * committing them all in one SaveChanges call.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public record SaveLimsIntegrationsRequest(ICollection<LimsIntegration> Models)
    : IRequest<ValidationResponse<Unit>>;

public class SaveLimsIntegrationsHandler : IRequestHandler<
    SaveLimsIntegrationsRequest,
    ValidationResponse<Unit>>
{
    private readonly IDataContext _context;

    public SaveLimsIntegrationsHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveLimsIntegrationsRequest request,
        CancellationToken cancellationToken)
    {
        foreach (var model in request.Models)
        {
            // Update attaches detached models, such as those from the no-tracking list query, and
            // marks them modified; entities whose generated key is unset are marked added instead.
            _context.Update(model);
        }

        await _context.SaveChangesAsync(cancellationToken);
        _context.Dispose();
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
