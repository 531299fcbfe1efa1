/*
 * Answers whether any requested location is already linked to a plan, looking each one up by id in
 * an untracked query that loads its plan links.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public class CheckUsedLocationHandler : IRequestHandler<CheckUsedLocationRequest, ValidationResponse<bool>>
{
	private readonly IDataContext _context;


	public CheckUsedLocationHandler(IDataContext context)
	{
		_context = context;
	}


	public Task<ValidationResponse<bool>> Handle(CheckUsedLocationRequest request, CancellationToken cancellationToken)
	{
		var locations = _context.Locations.Include(l => l.PlanLocations).AsNoTracking();
		
		// Each model triggers its own lookup; First throws when an id has no location, and an
		// empty model list gives false.
		return Task.FromResult(new ValidationResponse<bool>(
			request.Models.Any(m => locations.First(l => l.Id == m.Id).PlanLocations.Any())
		));
	}
}
