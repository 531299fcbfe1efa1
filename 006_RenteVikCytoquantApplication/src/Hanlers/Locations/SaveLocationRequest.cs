/*
 * MediatR request carrying one location view model to save; the reply holds only validation
 * failures.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record SaveLocationRequest(LocationViewModel Model) :
    IRequest<ValidationResponse<Unit>>;
