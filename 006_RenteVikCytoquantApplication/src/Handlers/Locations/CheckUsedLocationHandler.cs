/*
 * Reports in a ValidationResponse whether any of the given locations is referenced by at least one
 * plan.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public class CheckUsedLocationHandler : IRequestHandler<CheckUsedLocationRequest, ValidationResponse<bool>>
{
    private IDataContext _context;

    public CheckUsedLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<bool>> Handle(CheckUsedLocationRequest request, CancellationToken cancellationToken)
    {
        var locations = _context.Locations
            .Include(l => l.PlanLocations)
            .AsNoTracking();
        // Each model runs its own query through First, which throws if no location has that Id.
        // Any stops at the first location that is in use.
        return Task.FromResult(new ValidationResponse<bool>(request.Models.Any(m =>
            locations.First(l =>
                    l.Id == m.Id)
                .PlanLocations.Count > 0)));
    }
}
