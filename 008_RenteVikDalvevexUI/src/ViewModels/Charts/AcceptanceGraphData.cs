/*
 * Holds the three dated series of accepted, accepted-with-warning and rejected counts that the
 * acceptance chart draws, plus a running total across all added periods. AddResults appends one
 * point to every series for the same date, which keeps them equal in length. Clear empties them.
 */
using Telerik.Windows.Data;
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class AcceptanceGraphData
{
    public RadObservableCollection<GraphDataPoint> AcceptedResultsGraphData { get; } = [];

    public RadObservableCollection<GraphDataPoint> AcceptedWithWarningResultsGraphData { get; } = [];

    public RadObservableCollection<GraphDataPoint> RejectedResultsGraphData { get; } = [];

    public AcceptanceCount TotalAcceptanceCount { get; private set; } = new();

    public void Clear()
    {
        AcceptedResultsGraphData.Clear();
        AcceptedWithWarningResultsGraphData.Clear();
        RejectedResultsGraphData.Clear();
        // A new instance replaces the old total instead of zeroing it, so a reference held to the
        // previous total keeps its values.
        TotalAcceptanceCount = new AcceptanceCount();
    }

    public void AddResults(DateTime date, AcceptanceCount acceptanceCount)
    {
        AcceptedResultsGraphData.Add(new GraphDataPoint
        {
            Date = date,
            Value = acceptanceCount.AcceptedResults
        });
        AcceptedWithWarningResultsGraphData.Add(new GraphDataPoint
        {
            Date = date,
            Value = acceptanceCount.AcceptedWithWarningResults
        });
        RejectedResultsGraphData.Add(new GraphDataPoint
        {
            Date = date,
            Value = acceptanceCount.RejectedResults
        });

        TotalAcceptanceCount.AddCount(acceptanceCount);
    }
}
