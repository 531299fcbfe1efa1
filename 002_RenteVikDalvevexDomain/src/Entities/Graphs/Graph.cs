using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Graphs;

/// <summary>
/// A chart saved on the dashboard: its kind, its filters and its place in the list.
/// </summary>
public class Graph : IdBase<Guid>
{
    public string Name { get; set; }
    public int Order { get; set; }
    public GraphType GraphType { get; set; }
    public GraphSubType GraphSubType { get; set; }
    public List<string> TestNames { get; set; } = [];
    public List<string> Commodities { get; set; } = [];
    public List<string> ReaderLocations { get; set; } = [];
    public bool AreAllTestsSelected { get; set; }
    public bool AreAllCommoditiesSelected { get; set; }
    public bool AreAllLocationsSelected { get; set; }
    public GraphPeriod Period { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public bool ShowSelectionFilter { get; set; }

    /// <summary>A copy with its own lists (the dashboard duplicates a chart from it).</summary>
    public Graph Clone()
    {
        var copy = (Graph)MemberwiseClone();
        copy.TestNames = [.. TestNames];
        copy.Commodities = [.. Commodities];
        copy.ReaderLocations = [.. ReaderLocations];
        return copy;
    }
}
