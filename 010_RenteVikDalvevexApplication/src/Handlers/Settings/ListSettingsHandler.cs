/*
 * Returns every stored setting as a read-only array in a validation response, with no filtering or
 * paging.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.Settings;

public record ListSettingsRequest : IRequest<ValidationResponse<IReadOnlyCollection<Setting>>>;

public class ListSettingsHandler : IRequestHandler<ListSettingsRequest, ValidationResponse<IReadOnlyCollection<Setting>>>
{
    private IDataContext _context;

    public ListSettingsHandler(IDataContext context)
    {
        _context = context;
    }
    
    public async Task<ValidationResponse<IReadOnlyCollection<Setting>>> Handle(ListSettingsRequest request,
                                                                               CancellationToken cancellationToken)
    {
        return new ValidationResponse<IReadOnlyCollection<Setting>>
        (
            await _context
                .Settings
                .AsNoTracking()
                .ToArrayAsync(cancellationToken)
        );
    }
}
