/*
 * Deletes the requested locations, skipping those still linked to a plan unless the request sets
 * DeleteUsed. It then renumbers the remaining locations of every affected plan, and a single save
 * persists all of it.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public class DeleteLocationHandler : IRequestHandler<DeleteLocationRequest, ValidationResponse<Unit>>
{
	private readonly IDataContext _context;


	public DeleteLocationHandler(IDataContext context)
	{
		_context = context;
	}


	public Task<ValidationResponse<Unit>> Handle(DeleteLocationRequest request, CancellationToken cancellationToken)
	{
		var modelIds = request.Models.Select(x => x.Id).ToArray();
		// Ids with no stored location are ignored, and a used location stays when DeleteUsed is
		// false.
		var locations = _context.Locations.Include(l => l.PlanLocations)
			.Where(l => modelIds.Contains(l.Id) && (request.DeleteUsed || !l.PlanLocations.Any()))
			.ToArray();
		// The hash set makes a plan shared by several deleted locations get renumbered only once.
		var plans = locations.SelectMany(l => l.PlanLocations.Select(pl => pl.Plan)).ToHashSet();

		// The deleted locations' entries leave their plans first, so the renumbering below closes
		// their gaps instead of counting them.
		foreach (var planLocation in locations.SelectMany(l => l.PlanLocations).ToList())
			planLocation.Plan.PlanLocations.Remove(planLocation);

		_context.Locations.RemoveRange(locations);
		
		foreach (var plan in plans) 
			plan.RestoreLocationOrder();
	
		// The unlinking, the removals and the renumbering reach the store together in this one
		// save.
		_context.SaveChanges();
		
		return Task.FromResult(new ValidationResponse<Unit>(Unit.Value));
	}
}
