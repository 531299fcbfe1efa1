using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

/// <summary>The dashboard's exports: PDF of its charts, CSV of one chart, and its graphs' configuration as JSON.</summary>
public interface IDashboardExport
{
    Task<bool> ExportConfigurationAsync(IReadOnlyList<Graph> graphsData, string exportPath);

    Task<IReadOnlyList<Graph>> ImportConfigurationAsync(string filename);

    Task<bool> DashboardToPdfAsync(DashboardExportData[] chartsData, string exportPath);

    bool GraphToCsv(GraphExportComponents graphExportComponents, string exportPath);
}
