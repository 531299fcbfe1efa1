/*
 * Deletes the requested locations, then calls RestoreLocationOrder on every plan that referenced
 * one of them. All changes go to the database in one SaveChanges call.
 */
using System.ComponentModel.DataAnnotations;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;

public record DeleteLocationRequest(ICollection<LocationViewModel> Models, bool DeleteUsed)
    : IRequest<ValidationResponse<Unit>>;

public class DeleteLocationHandler : IRequestHandler<DeleteLocationRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public DeleteLocationHandler(IDataContext context)
    {
        _context = context;
    }

    public Task<ValidationResponse<Unit>> Handle(DeleteLocationRequest request, CancellationToken cancellationToken)
    {
        var modelIds = request.Models
            .Select(x => x.Id)
            .ToArray();
        // Each plan is loaded with all of its PlanLocations, and the query is tracked so that
        // removals and plan changes are saved. Ids that match no location are skipped without
        // error, and so are used locations when DeleteUsed is false.
        var locations = _context.Locations
            .Include(l => l.PlanLocations)
                .ThenInclude(pl => pl.Plan)
                    .ThenInclude(p => p.PlanLocations)
            .Where(l => modelIds.Contains(l.Id) && (request.DeleteUsed || !l.PlanLocations.Any()))
            .ToArray();
        // The HashSet keeps a plan that is linked to several deleted locations only once, so
        // RestoreLocationOrder runs once per plan.
        var plansToUpdate = locations.SelectMany(l => l.PlanLocations.Select(pl => pl.Plan)).ToHashSet();
        _context.Locations.RemoveRange(locations);
        foreach (var plan in plansToUpdate)
        {
            plan.RestoreLocationOrder();
        }

        _context.SaveChanges();
        return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
    }
}
