/*
 * Persists a batch of settings by marking each one as updated on the data context and then saving
 * them all in one call.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public record SaveSettingsRequest(ICollection<Setting> Models) : IRequest<ValidationResponse<Unit>>;

public class SaveSettingsHandler : IRequestHandler<SaveSettingsRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public SaveSettingsHandler(IDataContext context)
    {
        _context = context;
    }
        
    public async Task<ValidationResponse<Unit>> Handle(SaveSettingsRequest request, CancellationToken cancellationToken)
    {
        foreach (var entity in request.Models)
        {
            // Update attaches each entity and marks it modified when its key is set, so detached
            // copies are written back in full.
            _context.Update(entity);
        }
        await _context.SaveChangesAsync(cancellationToken);
        _context.Dispose();
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
