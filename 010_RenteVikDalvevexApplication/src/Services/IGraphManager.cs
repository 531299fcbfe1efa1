/*
 * Manages stored graphs: add, list, update and remove them, and get the test reports a graph
 * selects. GetFilteredReports is the only synchronous member.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services;

public interface IGraphManager: ISingletonDependency
{
    Task AddGraph(Graph graph);
    List<TestReport> GetFilteredReports(Graph graph);
    Task<IReadOnlyList<Graph>> GetGraphs();    
    Task RemoveGraph(Graph graph);
    Task UpdateGraph(Graph graph);
}
