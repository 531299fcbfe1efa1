/*
 * MediatR request that carries location view models and a DeleteUsed flag; its handler answers
 * with MediatR's empty Unit result inside a validation response.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record DeleteLocationRequest(
    ICollection<LocationViewModel> Models,
    bool DeleteUsed
)
    : IRequest<ValidationResponse<Unit>>;
