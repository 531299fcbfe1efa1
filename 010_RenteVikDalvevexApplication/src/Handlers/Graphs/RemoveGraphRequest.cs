/*
 * Carries the graph to delete; the handler reads only its Id.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public record RemoveGraphRequest(Graph Graph) : IRequest<ValidationResponse>;
