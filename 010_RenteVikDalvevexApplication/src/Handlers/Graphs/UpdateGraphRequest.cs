/*
 * Carries the graph whose Id selects the stored row and whose fields replace that row's values.
 */
using MediatR;
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.Application.Handlers.Graphs;

public record UpdateGraphRequest(Graph Graph) : IRequest<ValidationResponse>;
