/*
 * Drives the acceptance-rate chart. It turns the filter choices into a saved Graph, fetches the
 * matching test reports, and buckets them by time interval into accepted, accepted-with-warning
 * and rejected counts. It shows these as three colored line series plus a donut legend with the
 * overall rate. LoadSettings restores the filter from a stored graph and calls ApplySelection,
 * which saves the graph and then calls PrepareGraphData. Graph, TestReports, GraphData and
 * Interval are shared by every step, so the chart and the CSV export read whatever the last
 * PrepareGraphData produced.
 */
using CommunityToolkit.Mvvm.Messaging;
using CsvHelper;
using Telerik.Charting;
using Telerik.Windows.Data;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Media;
using GraphType = RenteVik.Dalvevex.Domain.Entities.Graphs.GraphType;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class GeneralAnalyticsAcceptanceChartViewModel : GraphViewModelBase, IGraphWithDonut,
    IGeneralAnalyticsAcceptanceChartViewModel, ITransientDependency
{
    private readonly IGraphManager _graphManager;
    private readonly IReportManager _reportManager;
    private string _chartTitle;
    private readonly MultipleChartFilterControlModel _chartFilter;
    private List<TestReport> _reports = [];
    /// <summary>
    /// AcceptedBrush is read from InterpretationColors on each access, while the other two brushes
    /// are captured once when the type initializes.
    /// </summary>
    private static SolidColorBrush AcceptedBrush => InterpretationColors.ForegroundGreen;
    private static SolidColorBrush AcceptedWithWarningBrush { get; } = InterpretationColors.ForegroundYellow;
    private static SolidColorBrush RejectedBrush { get; } = InterpretationColors.ForegroundRed;
    public sealed override IGraphManager GraphManager
    {
        get => _graphManager;
        init
        {
            if (Equals(_graphManager, value))
            {
                return;
            }

            _graphManager = value;
            RaisePropertyChanged();
        }
    }

    public override string ChartTitle
    {
        get => _chartTitle;
        set
        {
            if (string.Equals(_chartTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _chartTitle = value;
            RaisePropertyChanged();
        }
    }

    public override GraphType GraphType => GraphType.ResultAcceptance;
    public override GraphSubType GraphSubType => GraphSubType.QuantitativeAllergenReaderAcceptanceRate;
    public override MultipleChartFilterControlModel ChartFilter => _chartFilter;

    public override List<TestReport> TestReports
    {
        get => _reports;
        set
        {
            if (Equals(_reports, value))
            {
                return;
            }

            _reports = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Rebuilt in place by PrepareGraphData; the line series and the CSV export read its
    /// collections directly.
    /// </summary>
    private AcceptanceGraphData GraphData { get; } = new();
    private GraphLegendModel _graphLegendModel;

    public GraphLegendModel GraphLegendModel
    {
        get => _graphLegendModel;
        set
        {
            if (Equals(_graphLegendModel, value))
            {
                return;
            }

            _graphLegendModel = value;
            RaisePropertyChanged();
        }
    }

    private TimeLineSeriesModel _seriesViewModel;

    public TimeLineSeriesModel SeriesViewModel
    {
        get => _seriesViewModel;
        set
        {
            if (Equals(_seriesViewModel, value))
            {
                return;
            }

            _seriesViewModel = value;
            RaisePropertyChanged();
        }
    }

    private TimeInterval _interval;

    public TimeInterval Interval
    {
        get => _interval;
        set
        {
            if (_interval == value)
            {
                return;
            }

            _interval = value;
            RaisePropertyChanged();
        }
    }

    public GeneralAnalyticsAcceptanceChartViewModel(IReportManager reportManager,
        IGraphManager graphManager,
        IMessenger messenger)
    {
        _reportManager = reportManager;
        GraphManager = graphManager;
        // The filter model is tied to the acceptance graph type and uses the same report manager.
        _chartFilter = new MultipleChartFilterControlModel(reportManager, GraphType.ResultAcceptance);
        RegisterMessageListeners(messenger);
    }

    public override async Task ApplySelection()
    {
        // When ValidateFilters returns true, the method stops before the graph is rebuilt, fetched
        // or saved, so Graph and the chart keep their previous state.
        if (ChartFilter.ValidateFilters())
        {
            return;
        }

        // Id, Order and ShowSelectionFilter carry over from the current graph; a first call with
        // no graph uses Guid.Empty, 0 and true. Missing filter dates fall back to the current
        // time, and a missing period falls back to SinceTheBeginning.
        Graph = new Graph
        {
            Id = Graph?.Id ?? Guid.Empty,
            Order = Graph?.Order ?? 0,
            ShowSelectionFilter = Graph?.ShowSelectionFilter ?? true,
            GraphType = GraphType,
            GraphSubType = GraphSubType,
            Name = ChartTitle,
            TestNames = ChartFilter.SelectedTestTypes.Select(x => x.Name).ToList(),
            Commodities = ChartFilter.SelectedCommodities.Select(x => x.Name).ToList(),
            ReaderLocations = ChartFilter.SelectedReaderLocations.Select(x => x.Name).ToList(),
            Period = ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.SinceTheBeginning,
            StartTime = ChartFilter.FromDate ?? DateTime.Now,
            EndTime = ChartFilter.ToDate ?? DateTime.Now,
            AreAllCommoditiesSelected = ChartFilter.SelectAllCommodities ?? false,
            AreAllLocationsSelected = ChartFilter.SelectAllLocations ?? false,
            AreAllTestsSelected = ChartFilter.SelectAllTestTypes ?? false
        };

        // TestReports must be set before PrepareGraphData, which groups exactly these reports; the
        // graph is saved before the chart data is built.
        TestReports = GraphManager.GetFilteredReports(Graph);
        await SaveGraph(GraphManager, Graph);
        await PrepareGraphData();
    }

    public override async Task LoadSettings(Graph graph)
    {
        Graph = graph;
        ChartTitle = graph.Name;
        // The filter is loaded and flagged before UpdateSelection copies the stored graph into it.
        // ApplySelection then rebuilds Graph from that filter and saves it again.
        await ChartFilter.Load();
        ChartFilter.SetAvoidPeriodTypeChanged(true);
        ChartFilter.SetFirstLoad(true);
        await ChartFilter.UpdateSelection(graph);
        await ApplySelection();
    }

    public override async Task RefreshData()
    {
        // Reloads the filter's options, then reapplies the current selection, which refetches the
        // reports and saves the graph.
        await ChartFilter.RefreshData();
        await ApplySelection();
    }

    public override async Task RemoveGraph()
    {
        if (Graph == null)
        {
            return;
        }

        await GraphManager.RemoveGraph(Graph);
    }

    public override void WriteGraphDataToCsv(CsvWriter csvWriter)
    {
       // AddResults appends to all three series together; mismatched lengths make the export throw
       // rather than index past the shorter series.
       if(GraphData.AcceptedResultsGraphData.Count != GraphData.AcceptedWithWarningResultsGraphData.Count ||
           GraphData.AcceptedResultsGraphData.Count != GraphData.RejectedResultsGraphData.Count)
        {
            throw new InvalidOperationException("Graph data is not consistent. Not all intepratationt types have the same number of data points.");
        }
        // The header row holds the two axis titles. Each data row then holds the time frame label,
        // followed by the accepted, warning and rejected counts for that period.
        csvWriter.WriteField(TimeLineSeriesModel.HorizontalAxisTitle);
        csvWriter.WriteField(TimeLineSeriesModel.VerticalAxisTitle);
        csvWriter.NextRecord();

        for (var i = 0; i < GraphData.AcceptedResultsGraphData.Count; i++)
        {
            // Graph must already be set, since the label is built from each point's date, the
            // graph's end time and the current Interval.
            csvWriter.WriteField(TimePeriodUtilities.GetTimeFrameString(GraphData.AcceptedResultsGraphData[i].Date, Graph!.EndTime, Interval));
            csvWriter.WriteField(GraphData.AcceptedResultsGraphData[i].Value);
            csvWriter.WriteField(GraphData.AcceptedWithWarningResultsGraphData[i].Value);
            csvWriter.WriteField(GraphData.RejectedResultsGraphData[i].Value);
            csvWriter.NextRecord();
        }
    }

    private void RegisterMessageListeners(IMessenger messenger)
    {
        // A rebuild happens only when the message's test ids overlap the tests in the current
        // reports. It reuses TestReports without fetching them again and does not save the graph.
        messenger.Register<TestsUpdatedMessage>(this, async (_, message) =>
        {
            var messageTestIds = message.TestIds;
            var reportTestIds = GetAllDistinctTests().Select(t => t.Id);
            if (messageTestIds.Intersect(reportTestIds).Any())
            {
                await PrepareGraphData();
            }
        });
    }

    protected override async Task Save()
    {
        SaveChartName();
        await SaveGraph(GraphManager, Graph!);
    }

    private async Task PrepareGraphData()
    {
        // Clearing first also resets the running total, so the donut reflects only the periods
        // walked below.
        GraphData.Clear();
        Interval = TimePeriodUtilities.GetTimeInterval(Graph!);
        var (startDate, endDate) = TimePeriodUtilities.GetTimePeriod(Graph!);
        // Walking starts from the start date aligned to the interval, and the groups are keyed
        // from that same aligned date.
        var currentDate = TimePeriodUtilities.AlignStartDateWithInterval(startDate, Interval);

        var groupedReports = TimePeriodUtilities.GroupReportsByDate(TestReports, Interval, currentDate);

        // The end date is inclusive, and every step adds a point, including zero counts for
        // periods with no reports, so all three series share the same dates.
        while (currentDate <= endDate)
        {
            // Only an exact key match picks a group, so group keys must land on the dates
            // GetNextDate produces, or those reports are not counted.
            var reportsForPeriod = groupedReports
                .FirstOrDefault(g => g.Key == currentDate);
            var test = new AcceptanceCount();
            
            if (reportsForPeriod != null)
            {
                test = reportsForPeriod.Aggregate(test,
                    (count, report) =>
                    {
                        // Each report contributes up to three interpretations, and any value other
                        // than the three handled ones is ignored. For example, a report with
                        // Accepted, Accepted and NotAccepted adds two accepted and one rejected.
                        foreach (var interpretation in new[] { report.Interpretation1, report.Interpretation2, report.Interpretation3 })
                        {
                            if (interpretation == TestInterpretation.Accepted)
                            {
                                count.AcceptedResults++;
                            }
                            else if (interpretation == TestInterpretation.AcceptedWarning)
                            {
                                count.AcceptedWithWarningResults++;
                            }
                            else if (interpretation == TestInterpretation.NotAccepted)
                            {
                                count.RejectedResults++;
                            }
                        }
                        return count;
                    });
            }

            GraphData.AddResults(currentDate, test);
            currentDate = TimePeriodUtilities.GetNextDate(currentDate, Interval);
        }

        // The line series are rebuilt before the donut so both use the freshly filled GraphData.
        UpdateLineSeriesViewModel();
        await PrepareDonutChartData();
    }

    private void UpdateLineSeriesViewModel()
    {
        // The series hold the same collections as GraphData rather than copies, with one color per
        // interpretation in the same order as the legend categories.
        var lineSeriesCollection = new RadObservableCollection<LineSeriesModel>
        {
            new()
            {
                LineSeriesData = GraphData.AcceptedResultsGraphData,
                LineColor = AcceptedBrush
            },
            new()
            {
                LineSeriesData = GraphData.AcceptedWithWarningResultsGraphData,
                LineColor = AcceptedWithWarningBrush
            },
            new()
            {
                LineSeriesData = GraphData.RejectedResultsGraphData,
                LineColor = RejectedBrush
            }
        };

        SeriesViewModel = new TimeLineSeriesModel(lineSeriesCollection, Interval);
    }

    private async Task PrepareDonutChartData()
    {
        var tests = GetAllDistinctTests();
        var test =await GetTest();

        GraphLegendModel = new GraphLegendModel
        {
            DonutPrimaryText = $"{GraphData.TotalAcceptanceCount.GetTotalAcceptanceRate()}%",
            DonutSecondaryText = Localize.GetValue("AcceptanceRate"),
            IsCategoryDetailsVisible = true,
            IsCategoryPercentageVisible = true,
            IsShowInterpretationNotice = IsAnyTestDisabled(tests),
            SingleTest = test,
            Categories = CreateGraphLegendCategories()
        };

        RaisePropertyChanged(nameof(GraphLegendModel));
    }

    private List<Test> GetAllDistinctTests()
    {
        // Each report has three test slots; empty slots are dropped and duplicates removed using
        // Test's own equality.
        return TestReports
            .SelectMany(tr => new[] { tr.Test1, tr.Test2, tr.Test3 })
            .Where(t => t != null)!
            .Distinct()
            .ToList()!;
    }

    private List<GraphLegendCategory> CreateGraphLegendCategories()
    {
        return new List<GraphLegendCategory>
        {
            new()
            {
                LegendName = Localize.GetValue("Accepted"),
                Value = GraphData.TotalAcceptanceCount.AcceptedResults,
                Color = AcceptedBrush.ToString()
            },
            new()
            {
                LegendName = Localize.GetValue("Warning"),
                Value = GraphData.TotalAcceptanceCount.AcceptedWithWarningResults,
                Color = AcceptedWithWarningBrush.ToString()
            },
            new()
            {
                LegendName = Localize.GetValue("Rejected"),
                Value = GraphData.TotalAcceptanceCount.RejectedResults,
                Color = RejectedBrush.ToString()
            }
        };
    }

    private static bool IsAnyTestDisabled(List<Test> tests)
    {
        return tests.Any(t => !t.IsEnabled);
    }

    private async Task<Test?> GetTest()
    {
        // Any other selection count, including none, returns null, so the legend shows no single
        // test.
        if (ChartFilter.SelectedTestTypes.Count != 1 || ChartFilter.SelectedCommodities.Count != 1)
        {
            return null;
        }

        // Only visible tests are searched, matching on the first selected test type name and
        // commodity name.
        var tests = (await _reportManager.GetTests()).Where(x => x.IsVisible).ToList();
        return TestHelpers.FindTest(ChartFilter.SelectedTestTypes[0].Name, ChartFilter.SelectedCommodities[0].Name, tests);
    }
}
