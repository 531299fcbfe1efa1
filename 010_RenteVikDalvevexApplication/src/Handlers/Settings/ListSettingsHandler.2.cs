/*
 * Fetches every Setting row untracked, loads each one's LimsIntegration navigation as well, and
 * returns them as an array inside a ValidationResponse.
 */
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public class ListSettingsHandler : IRequestHandler<ListSettingsRequest, ValidationResponse<IReadOnlyCollection<Setting>>>
{
    private readonly IDataContext cx;

    public ListSettingsHandler(IDataContext context)
    {
        cx = context;
    }

    public async Task<ValidationResponse<IReadOnlyCollection<Setting>>> Handle(ListSettingsRequest request, CancellationToken cancellationToken)
    {
        // Include is what populates LimsIntegration on each returned Setting; without it that
        // navigation is not loaded by this query.
        Setting[] models = await cx.Settings.AsNoTracking().Include(x => x.LimsIntegration).ToArrayAsync(cancellationToken);

        return new ValidationResponse<IReadOnlyCollection<Setting>>(models);
    }
}
