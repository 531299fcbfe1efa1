/*
 * Builds a line chart that counts test reports per time step for the generic analytics graph type.
 * ApplySelection turns the current filter choices into a Graph entity, asks the graph manager for
 * the matching reports, persists the graph and then calls PrepareGraphData. PrepareGraphData sorts
 * the reports into interval buckets and fills _graphData and SeriesViewModel. LoadSettings first
 * pushes a stored graph into the filter and then runs the same ApplySelection path, while
 * RefreshData reloads the filter's data before reapplying. The one _graphData collection backs
 * both the plotted series and the CSV export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Charting;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class
    GeneralAnalyticsNumberOfTestsVsTimeChartViewModel : GraphViewModelBase, IGeneralAnalyticsNumberOfTestsVsTimeChartViewModel, ITransientDependency
{
    private readonly IGraphManager _graphManager;

    private string _chartTitle;
    private readonly MultipleChartFilterControlModel _chartFilter;

    private List<TestReport> _testReports;
    private TimeLineSeriesModel _seriesViewModel;
    private TimeInterval _interval;
    /// <summary>
    /// One collection reused across refreshes: PrepareGraphData clears and refills it, and both the
    /// line series and WriteGraphDataToCsv read this same instance.
    /// </summary>
    private readonly RadObservableCollection<GraphDataPoint> _graphData;

    public GeneralAnalyticsNumberOfTestsVsTimeChartViewModel(IReportManager reportManager,
                                                             IGraphManager graphManager)
    {
        _graphManager = graphManager;
        // GraphType is read here while the object is still being built; this works because the
        // override returns a constant and reads no field.
        _chartFilter = new MultipleChartFilterControlModel(reportManager, GraphType);
        _testReports = [];
        _seriesViewModel = new TimeLineSeriesModel();
        _graphData = [];
    }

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

            RaisePropertyChanged("GraphManager");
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

            RaisePropertyChanged("ChartTitle");
        }
    }

    public override GraphType GraphType => GraphType.Generic;
    public override GraphSubType GraphSubType => GraphSubType.GenericTestTypes;

    /// <summary>
    /// The covariant return narrows the base ChartFilterControlModel to
    /// MultipleChartFilterControlModel, so ApplySelection can reach the multi-select members such
    /// as SelectedTestTypes and SelectAllCommodities.
    /// </summary>
    public override MultipleChartFilterControlModel ChartFilter => _chartFilter;

    public override List<TestReport> TestReports
    {
        get => _testReports;
        set
        {
            if (Equals(_testReports, value))
            {
                return;
            }

            _testReports = value;

            RaisePropertyChanged("TestReports");
        }
    }

    public TimeLineSeriesModel SeriesViewModel
    {
        get => _seriesViewModel;
        private set
        {
            if (Equals(_seriesViewModel, value))
            {
                return;
            }

            _seriesViewModel = value;

            RaisePropertyChanged("SeriesViewModel");
        }
    }

    /// <summary>
    /// PrepareGraphData sets this from the current Graph, and WriteGraphDataToCsv reuses it to
    /// label rows, so an export uses the interval of the last prepared data.
    /// </summary>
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

            RaisePropertyChanged("Interval");
        }
    }

    public override async Task ApplySelection()
    {
        // Validate filters before proceeding
        if (ChartFilter.ValidateFilters())
        {
            return;
        }

        // The entity is rebuilt from filter values but keeps the previous graph's Id, Order and
        // ShowSelectionFilter. With no previous graph, Id stays Guid.Empty, which makes SaveGraph
        // add the graph rather than update it. A missing period falls back to Week and missing
        // dates fall back to DateTime.Now.
        Graph = new Graph
        {
            Id = Graph?.Id ?? Guid.Empty,
            Order = Graph?.Order ?? 0,
            ShowSelectionFilter = Graph?.ShowSelectionFilter ?? true,
            GraphType = GraphType.Generic,
            GraphSubType = GraphSubType.GenericTestTypes,
            Name = ChartTitle,
            TestNames = [..ChartFilter.SelectedTestTypes.Select(x => x.Name)],
            Commodities = [..ChartFilter.SelectedCommodities.Select(x => x.Name)],
            ReaderLocations = [..ChartFilter.SelectedReaderLocations.Select(x => x.Name)],
            Period = ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.Week,
            StartTime = ChartFilter.FromDate ?? DateTime.Now,
            EndTime = ChartFilter.ToDate ?? DateTime.Now,
            AreAllCommoditiesSelected = ChartFilter.SelectAllCommodities ?? false,
            AreAllLocationsSelected = ChartFilter.SelectAllLocations ?? false,
            AreAllTestsSelected = ChartFilter.SelectAllTestTypes ?? false
        };

        // Reports are fetched with the new Graph before PrepareGraphData runs, because the data
        // points are counted from TestReports and the time range is read from Graph.
        TestReports = GraphManager.GetFilteredReports(Graph);

        await SaveGraph(GraphManager, Graph);

        PrepareGraphData();
    }

    /// <summary>
    /// Order matters: the filter is loaded and then set from the stored graph before ApplySelection
    /// runs. ApplySelection rebuilds Graph entirely from the filter, so skipping UpdateSelection
    /// would replace the stored settings with whatever the filter currently holds.
    /// </summary>
    public override async Task LoadSettings(Graph graph)
    {
        Graph = graph;
        ChartTitle = graph.Name;
        await ChartFilter.Load();
        ChartFilter.SetAvoidPeriodTypeChanged(true);
        ChartFilter.SetFirstLoad(true);
        await ChartFilter.UpdateSelection(graph);
        await this.ApplySelection();
    }

    public override async Task RefreshData()
    {
        await ChartFilter.RefreshData();
        await ApplySelection();
    }

    public override async Task RemoveGraph()
    {
        if (Graph == null) return;

        await GraphManager.RemoveGraph(Graph);
    }

    /// <summary>
    /// Writes a header row with the two axis titles, then one row per data point. Each row holds a
    /// time-frame label built from the point date, Graph.EndTime and Interval, followed by the
    /// report count.
    /// </summary>
    public override void WriteGraphDataToCsv(CsvHelper.CsvWriter csvWriter)
    {
        csvWriter.WriteField(TimeLineSeriesModel.HorizontalAxisTitle);
        csvWriter.WriteField(TimeLineSeriesModel.VerticalAxisTitle);

        csvWriter.NextRecord();

        foreach (var data in _graphData)
        {
            csvWriter.WriteField(TimePeriodUtilities.GetTimeFrameString(data.Date, Graph.EndTime, Interval));
            csvWriter.WriteField(data.Value);
            csvWriter.NextRecord();
        }
    }

    /// <summary>
    /// SaveChartName runs first so the edited or reverted title is copied into Graph.Name before
    /// the graph is persisted.
    /// </summary>
    protected override async Task Save()
    {
        SaveChartName();
        
        await SaveGraph(GraphManager, Graph);
    }

    /// <summary>
    /// Turns TestReports into one point per interval step between the graph's start and end, then
    /// wraps those points in a new single-line series.
    /// </summary>
    private void PrepareGraphData()
    {
        _graphData.Clear();

        Interval = TimePeriodUtilities.GetTimeInterval(Graph!);
        var (startDate, endDate) = TimePeriodUtilities.GetTimePeriod(Graph!);

        // The start is snapped to an interval boundary before grouping, so group keys and loop
        // dates share one alignment and the key equality below can match.
        var currentDate = TimePeriodUtilities.AlignStartDateWithInterval(startDate, Interval);
        var groupedReports = TimePeriodUtilities.GroupReportsByDate(TestReports, Interval, currentDate);

        // The end date is inclusive, and each step emits one point, so a step with no reports
        // still gets a value. Example: if the group keyed at currentDate holds 3 reports, the
        // value is 3; if no group has that key, FirstOrDefault gives null and the value falls back
        // to 0.
        while (currentDate <= endDate)
        {
            var dataPoint = new GraphDataPoint
            {
                Date = currentDate,
                Value = groupedReports.FirstOrDefault(g => g.Key == currentDate)?.Count() ?? 0
            };
            _graphData.Add(dataPoint);
            currentDate = TimePeriodUtilities.GetNextDate(currentDate, Interval);
        }

        var series = new RadObservableCollection<LineSeriesModel>
        {
            new()
            {
                // The series holds the _graphData instance itself rather than a copy. The colour
                // comes from the application resource PrimaryGreenBrush, and the as cast yields
                // null if that resource is not a SolidColorBrush.
                LineSeriesData = _graphData,
                LineColor = System.Windows.Application.Current.Resources["PrimaryGreenBrush"] as SolidColorBrush
            }
        };

        // A newly built model replaces the old one on each call, carrying both the series and the
        // interval just computed.
        SeriesViewModel = new TimeLineSeriesModel(series, Interval);
    }
}
