/*
 * Persists a collection of Setting entities by passing each one to Update on the context and
 * calling SaveChangesAsync once, then disposes the context and returns Unit.
 */
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public class SaveSettingsHandler : IRequestHandler<SaveSettingsRequest, ValidationResponse<Unit>>
{
    private readonly IDataContext cx;

    public SaveSettingsHandler(IDataContext context)
    {
        cx = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveSettingsRequest request, CancellationToken cancellationToken)
    {
        foreach (Setting model in request.Models)
        {
            cx.Update(model);
        }

        // All models are passed to Update first so that one SaveChangesAsync call writes them, and
        // disposal comes only after that call completes.
        await cx.SaveChangesAsync(cancellationToken);
        
        cx.Dispose();

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
