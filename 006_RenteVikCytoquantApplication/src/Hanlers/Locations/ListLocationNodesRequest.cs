/*
 * MediatR request with no parameters, answered with location nodes as strings.
 */
using MediatR;

namespace RenteVik.Cytoquant.Application.Hanlers.Locations;

public record ListLocationNodesRequest : IRequest<List<string>>;
