/*
 * Parameterless request answered by GetGraphsHandler with every stored graph.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public record GetGraphsRequest() : IRequest<ValidationResponse<IReadOnlyList<Graph>>>;
