/*
 * MediatR request that carries location view models and is answered with a boolean validation
 * response.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.Locations;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.Application.Handlers.Locations;
public record CheckUsedLocationRequest(ICollection<LocationViewModel> Models) : IRequest<ValidationResponse<bool>>;
