/*
 * MediatR request that carries a collection of location view models; its handler answers with a
 * bool inside a validation response.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record CheckUsedLocationRequest(
    ICollection<LocationViewModel> Models
)
    : IRequest<ValidationResponse<bool>>;
