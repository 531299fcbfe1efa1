/*
 * Writes a caller-supplied collection of LimsIntegration entities back through the data context
 * with a single save, then disposes the context and returns Unit.
 */
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.LimsIntegrations;

public class SaveLimsIntegrationsHandler : IRequestHandler<SaveLimsIntegrationsRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext cx;

    public SaveLimsIntegrationsHandler(IDataContext context)
    {
        cx = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveLimsIntegrationsRequest request, CancellationToken cancellationToken)
    {
        // An empty collection still reaches SaveChangesAsync, and a null Models throws at the
        // foreach before anything is saved.
        foreach (LimsIntegration model in request.Models)
        {
            cx.Update(model);
        }

        await cx.SaveChangesAsync(cancellationToken);
        
        // Dispose runs only after the awaited save has finished, so the pending updates are
        // written first.
        cx.Dispose();

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
