/*
 * Carries the graph that AddGraphHandler appends after the existing graphs.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public record AddGraphRequest(Graph Graph) : IRequest<ValidationResponse>;
