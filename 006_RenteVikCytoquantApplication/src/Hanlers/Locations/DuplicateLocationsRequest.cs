/*
 * MediatR request carrying location view models to duplicate; the reply is a validation response
 * with no data.
 */
using System.Collections.ObjectModel;
using MediatR;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record DuplicateLocationsRequest(Collection<LocationViewModel> Models) 
    : IRequest<ValidationResponse<Unit>>;
