/*
 * MediatR request with no parameters, answered with domain Location entities.
 */
using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record ListLocationsRequest : IRequest<List<Location>>;
