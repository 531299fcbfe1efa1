/*
 * Builds the report list behind a dashboard graph and forwards graph create, read, update and
 * delete to MediatR requests. Filtering fetches every report, drops archived ones, then narrows
 * them by the graph's sub type to one test mode. Unless the graph selects everything, it further
 * narrows by test names, commodities and reader locations, and finally by the graph's time window.
 * The filters chain as deferred LINQ queries and run only when the result is materialized at the
 * end.
 */
namespace RenteVik.Dalvevex.Application.Services;

using MediatR;

using RenteVik.Dalvevex.Application.Handlers.Graphs;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;


public class GraphManager : IGraphManager, ISingletonDependency
{
    private IMediator _mediator;
    private readonly IReportManager _reportManager;
    public GraphManager(IReportManager reportManager, IMediator mediator)
    {
        _mediator = mediator;
        _reportManager = reportManager;
    }

    /// <summary>
    /// Returns a new list, so callers can change it without affecting the report manager's data.
    /// </summary>
    public List<TestReport> GetFilteredReports(Graph graph)
    {
        var reportsLst = new List<TestReport>();
        // Blocks on the asynchronous report fetch through Result, and removes archived reports
        // before any graph setting is applied.
        reportsLst.AddRange(_reportManager.GetReports().Result.Where(r => !r.IsArchived));
        // Typing the list as IEnumerable lets each later Where wrap the previous query instead of
        // copying the list again.
        IEnumerable<TestReport> reports = new List<TestReport>(reportsLst);

        // Each group of three sub types (good pass, failed, re-tests) shares one test-mode filter,
        // and the commodity group keeps every mode. The dashboard's chart kinds filter on their
        // analyte's mode (mycotoxin, GMO, allergen), and its general analytics keep every mode.
        // Any other sub type throws NotImplementedException.
        switch (graph.GraphSubType)
        {
            case GraphSubType.CommodityGoodPass:
            case GraphSubType.CommodityFailed:
            case GraphSubType.CommodityRETests:

                reports = reports;
                break;

            case GraphSubType.EnvironmentalTestGoodPass:
            case GraphSubType.EnvironmentalTestFailed:
            case GraphSubType.EnvironmentalTestRETests:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.RefMeasurement3);
                break;

            case GraphSubType.MoistureSensorGoodPass:
            case GraphSubType.CMSensorFailed:
            case GraphSubType.MSensorRETests:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.CM);
                break;

            case GraphSubType.StatisticalAssessmentGoodPass:
            case GraphSubType.StatisticalAssessmentFailed:
            case GraphSubType.StatisticalAssessmentRETests:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.OET);
                break;

            case GraphSubType.MycotoxinResultVsTime:
            case GraphSubType.MycotoxinNumberOfTestsAndResultsVsTime:
            case GraphSubType.MycotoxinNumberOfTestsVsTestType:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.Mtx);
                break;

            case GraphSubType.GmoResultVsTime:
            case GraphSubType.GmoNumberOfTestsAndResultsVsTime:
            case GraphSubType.GmoNumberOfTestsVsTestType:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.Gmo);
                break;

            case GraphSubType.QuantitativeAllergenReaderResultVsTime:
            case GraphSubType.AllergenNumberOfTestVsTime:
            case GraphSubType.AllergenNumberOfTestVsTestResult:

                reports = reports.Where(t => t.TestMode == DataManager.Shared.Domain.Entities.Enums.TestMode.All);
                break;

            case GraphSubType.GenericTestTypes:
            case GraphSubType.NumberOfTestsVsTestQuantitativeAllergenReader:
            case GraphSubType.QuantitativeAllergenReaderAcceptanceRate:
                break;

            default:
                throw new NotImplementedException();
        }


        if (!graph.AreAllTestsSelected)
        {
            // A report is kept if its test type, or the name of any of its three test slots, is in
            // TestNames; an empty slot gives a null name through the null-conditional access.
            reports = reports.Where(t =>
                graph.TestNames.Contains(t.TestType)
                || graph.TestNames.Contains(t.Test1?.Name)
                || graph.TestNames.Contains(t.Test2?.Name)
                || graph.TestNames.Contains(t.Test3?.Name));
        }


        // When the flag is false, only reports whose commodity is listed are kept, so an empty
        // Commodities list keeps no reports.
        if (!graph.AreAllCommoditiesSelected)
        {
            reports = reports.Where(t => graph.Commodities.Contains(t.Commodity));
        }

        // Location filtering follows the same rule: with the flag false and no locations listed,
        // the result is empty.
        if (!graph.AreAllLocationsSelected)
        {
            reports = reports.Where(t => graph.ReaderLocations.Contains(t.ReaderLocation));
        }

        (DateTime start, DateTime end) period = TimePeriodUtilities.GetTimePeriod(graph);
        // The window comes from the graph's own settings through TimePeriodUtilities.
        DateTime start = period.start;
        DateTime end = period.end;

        // Both bounds are inclusive, so a report created exactly at start or exactly at end is
        // kept.
        reports = reports.Where(t => t.DateCreated >= start && t.DateCreated <= end);

        // All the chained Where predicates run here, reading the graph's selections as they are at
        // this moment.
        return reports.ToList();
    }

    public async Task AddGraph(Graph graph)
    {
        // Adding, removing and updating only send the matching request, so persistence is left to
        // the MediatR handlers.
        await _mediator.Send(new AddGraphRequest(graph));
    }

    public async Task RemoveGraph(Graph graph)
    {
        await _mediator.Send(new RemoveGraphRequest(graph));
    }

    public async Task<IReadOnlyList<Graph>> GetGraphs()
    {
        // Returns the response's Data property, not the whole response.
        return (await _mediator.Send(new GetGraphsRequest())).Data;
    }

    public async Task UpdateGraph(Graph graph)
    {
        await _mediator.Send(new UpdateGraphRequest(graph));
    }
}
