/*
 * Pairs a graph period with its display name in an immutable record with value equality.
 */
using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.UI.Models;

public record PeriodType(GraphPeriod Period, string Name);
