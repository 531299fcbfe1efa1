/*
 * Drives an abstract chart that counts test reports per test type over time buckets, with one line
 * series per type and a donut legend of totals. ApplySelection rebuilds the Graph from the
 * filter's current choices, fetches matching reports through the graph manager, saves the graph,
 * then calls PrepareGraphData. PrepareGraphData fills the per-type point dictionary, the line
 * series and the legend. LoadSettings and RefreshData both finish by calling ApplySelection, so
 * every data change flows through that path. WriteGraphDataToCsv reads the per-type dictionary, so
 * CSV export reflects the last prepared data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Core.Constants;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Charting;
using Telerik.Windows.Data;
using System.Threading.Tasks;
using CsvHelper;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts
{
    public abstract class TestsVsTimeChartViewModel : GraphViewModelBase, IGraphWithDonut
    {
        #region Private Properties

        /// <summary>
        /// Series points keyed by test type, rebuilt by PrepareGraphData and read by the CSV
        /// export; every series covers the same dates, one point per interval step.
        /// </summary>
        private readonly Dictionary<string, RadObservableCollection<GraphDataPoint>> _graphDataPerTest;
        private readonly IGraphManager _graphManager;
        private readonly MultipleChartFilterControlModel _multipleChartFilterControlModel;
        private List<TestReport> _testReports;
        private GraphLegendModel _graphLegendModel;
        private TimeLineSeriesModel _seriesViewModel;
        /// <summary>
        /// Bucket size last computed from the Graph; kept so the CSV export formats row labels with
        /// the same interval that was used to build the points.
        /// </summary>
        private TimeInterval _timeInterval = new();
        #endregion // Private Properties

        #region Constructors

        protected TestsVsTimeChartViewModel(IReportManager reportManager, IGraphManager graphManager,
                                            GraphType graphType)
        {
            _graphManager = graphManager;
            // Each chart owns its own filter model, built for this chart's graph type.
            _multipleChartFilterControlModel = new MultipleChartFilterControlModel(reportManager, graphType);
            _testReports = [];
            _seriesViewModel = new TimeLineSeriesModel();
            _graphDataPerTest = [];
        }
        #endregion


        #region Public Properties
        public sealed override IGraphManager GraphManager
        {
            get => _graphManager;
            // Returns early for an equal value, so no change notification is raised.
            init
            {
                if (Equals(_graphManager, value))
                {
                    return;
                }

                _graphManager = value;
                RaisePropertyChanged(nameof(GraphManager));
            }
        }

        public override MultipleChartFilterControlModel ChartFilter { get => _multipleChartFilterControlModel; }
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
                RaisePropertyChanged(nameof(TestReports));
            }
        }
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
                RaisePropertyChanged(nameof(GraphLegendModel));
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
                RaisePropertyChanged(nameof(SeriesViewModel));
            }
        }
        #endregion // Public Properties

        #region Private Methods
        /// <summary>
        /// Private, yet it still raises a change notification whenever the interval differs from
        /// the stored one.
        /// </summary>
        private TimeInterval TimeInterval
        {
            get => _timeInterval;
            set
            {
                if (_timeInterval == value)
                {
                    return;
                }
                _timeInterval = value;
                RaisePropertyChanged(nameof(TimeInterval));
            }
        }
        #endregion // Private Methods

        #region Public Methods
        public override async Task ApplySelection()
        {

            // When ValidateFilters returns true the method stops here, leaving Graph, TestReports
            // and the prepared series as they were.
            if (ChartFilter.ValidateFilters())
                return;

            // Identity, order and the selection-filter flag carry over from the previous Graph;
            // with no graph yet they become Guid.Empty, 0 and true. Missing dates fall back to the
            // current time, and a missing period falls back to one day.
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
                Period = ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.OneDay,
                StartTime = ChartFilter.FromDate ?? DateTime.Now,
                EndTime = ChartFilter.ToDate ?? DateTime.Now,
                AreAllCommoditiesSelected = ChartFilter.SelectAllCommodities ?? false,
                AreAllLocationsSelected = ChartFilter.SelectAllLocations ?? false,
                AreAllTestsSelected = ChartFilter.SelectAllTestTypes ?? false,
            };


            // Order matters: PrepareGraphData reads both Graph and TestReports, so the reports are
            // fetched for the new Graph and the graph is saved before the series are built.
            TestReports = GraphManager.GetFilteredReports(Graph);
            await SaveGraph(GraphManager, Graph);
            PrepareGraphData();
        }

        public override async Task LoadSettings(Graph graph)
        {
            // Graph and title are set before the filter is loaded and synced from this graph; the
            // closing ApplySelection then rebuilds Graph from those filter values.
            Graph = graph;
            ChartTitle = graph.Name;
            await ChartFilter.Load();
            ChartFilter.SetAvoidPeriodTypeChanged(true);
            ChartFilter.SetFirstLoad(true);
            await ChartFilter.UpdateSelection(graph);
            await ApplySelection();
        }

        public override async Task RefreshData()
        {
            // Filter data is refreshed first, so the rebuilt Graph uses the current choices.
            await ChartFilter.RefreshData();
            await ApplySelection();
        }

        public override async Task RemoveGraph()
        {
            // Nothing is removed when no graph has been built or loaded yet.
            if (Graph == null)
            {
                return;
            }
            await GraphManager.RemoveGraph(Graph);
        }

        public override void WriteGraphDataToCsv(CsvWriter csvWriter)
        {
            // With no prepared data nothing is written, not even a header row.
            if (_graphDataPerTest.Count == 0)
            {
                return;
            }

            // Every series is compared with the first; PrepareGraphData steps all types over the
            // same dates, so the counts match whenever the data came from there.
            bool hasDifferentDataPointCounts = _graphDataPerTest.Any(testGraph =>
                    testGraph.Value.Count != _graphDataPerTest.FirstOrDefault().Value.Count);

            if (hasDifferentDataPointCounts)
            {
                throw new InvalidOperationException("All series must have the same number of data points.");
            }

            // Header row: the time axis title, then one column per test type in dictionary order;
            // Values below enumerates in that same order, so the cells line up.
            csvWriter.WriteField(TimeLineSeriesModel.HorizontalAxisTitle);
            foreach (var graphName in _graphDataPerTest.Keys)
            {
                csvWriter.WriteField(graphName);
            }

            csvWriter.NextRecord();

            RadObservableCollection<GraphDataPoint> xGraphDataPoints = _graphDataPerTest.FirstOrDefault().Value;
            foreach (var i in Enumerable.Range(0, xGraphDataPoints.Count))
            {
                // The first series supplies the dates for the first column, formatted against the
                // graph end time and the bucket size; row i then takes point i of each series.
                csvWriter.WriteField(TimePeriodUtilities.GetTimeFrameString(xGraphDataPoints[i].Date, Graph.EndTime, TimeInterval));
                foreach (var value in _graphDataPerTest.Values.Select(testGraph => testGraph[i].Value))
                {
                    csvWriter.WriteField(value);
                }

                csvWriter.NextRecord();
            }
        }

        protected override async Task Save()
        {
            // The name is stored before saving, so the persisted graph carries the current title.
            SaveChartName();
            await SaveGraph(GraphManager, Graph);
        }

        private void PrepareGraphData()
        {
            // Cleared first, since Add below would throw on a test type left over from a previous
            // run.
            _graphDataPerTest.Clear();
            TimeInterval = TimePeriodUtilities.GetTimeInterval(Graph);
            var (startDate, endDate) = TimePeriodUtilities.GetTimePeriod(Graph);
            // Both the grouping and the date walk start from this aligned date, and points match
            // groups only by exact key equality, so a group whose key is not one of the walked
            // dates is not counted.
            DateTime startDateAligned = TimePeriodUtilities.AlignStartDateWithInterval(startDate, TimeInterval);

            List<IGrouping<DateTime, TestReport>> reportsGroupedByDate = TimePeriodUtilities.GroupReportsByDate(
                TestReports, TimeInterval, startDateAligned);

            RadObservableCollection<LineSeriesModel> lineSeriesDataCollection = [];
            List<GraphLegendCategory> graphLegendCategories = [];

            // Distinct test types in first-seen order; their positions set palette colors for Full
            // graphs, and each type becomes one series and one legend entry.
            List<string> testTypes = TestReports.Select(tr => tr.TestType).Distinct().ToList();

            foreach (var testType in testTypes)
            {
                RadObservableCollection<GraphDataPoint> graphData = [];
                DateTime currentDate = startDateAligned;
                var seriesColor = GetTestTypeColor(testTypes, testType);
                var qtyReportsOfTestType = 0;
                // Walks from the aligned start to endDate inclusive, one point per step, with zero
                // where no report matches. Example: three buckets holding 2, 0 and 1 reports of
                // type A give points 2, 0, 1 and a legend value of 3.
                while (currentDate <= endDate)
                {
                    GraphDataPoint graphDataPoint = new GraphDataPoint
                    {
                        Date = currentDate,
                        Value =
                            reportsGroupedByDate
                                    .Where(g => g.Key == currentDate)
                                    .SelectMany(g => g)
                                    .Count(tr => tr.TestType == testType)
                    };
                    graphData.Add(graphDataPoint);
                    qtyReportsOfTestType += (int)graphDataPoint.Value;
                    currentDate = TimePeriodUtilities.GetNextDate(currentDate, TimeInterval);
                }

                _graphDataPerTest.Add(testType, graphData);
                lineSeriesDataCollection.Add(new LineSeriesModel
                {
                    LineSeriesData = graphData,
                    LineColor = seriesColor
                });

                graphLegendCategories.Add(new GraphLegendCategory
                {
                    LegendName = testType,
                    Value = qtyReportsOfTestType,
                    Color = seriesColor.ToString()
                });
            }

            SeriesViewModel = new TimeLineSeriesModel(lineSeriesDataCollection, TimeInterval);
            PrepareDonutChartData(graphLegendCategories);
        }

        private System.Windows.Media.SolidColorBrush GetTestTypeColor(List<string> testTypes, string testType)
        {
            // Full graphs cycle the fixed palette by type position; if the palette held ten
            // colors, the type at index 11 would get color 1.
            if (GraphType == GraphType.Full)
            {
                int index = testTypes.IndexOf(testType) % AllergenColorConstants.AllergenColors.Count;
                return AllergenColorConstants.AllergenColors[index];
            }

            // Otherwise the color of the first report of that type is converted to a brush.
            return TestReports
                .Where(tr => tr.TestType == testType)
                .Select(tr => tr.TestColor)
                .FirstOrDefault()
                .ConvertToBrush();
        }

        private void PrepareDonutChartData(List<GraphLegendCategory> graphLegendCategories)
        {
            GraphLegendModel = new GraphLegendModel
            {
                DonutPrimaryText = GetDonutPrimaryText(graphLegendCategories),
                DonutSecondaryText = GetDonutSecondaryText(),
                IsCategoryDetailsVisible = true,
                IsCategoryPercentageVisible = true,
                Categories = graphLegendCategories
            };
        }

        private static string GetDonutPrimaryText(List<GraphLegendCategory> graphLegendCategories)
        {
            // Sum of all legend values, which is the total of counted reports across every test
            // type, shown as text.
            return graphLegendCategories
                .Aggregate(0, (int total, GraphLegendCategory category) => total + category.Value).ToString();
        }

        private string GetDonutSecondaryText()
        {
            // The resource key is the prefix followed by the graph type name, so each graph type
            // needs its own localized entry.
            return Localize.GetValue($"TotalTestResults{GraphType}");
        }

        #endregion // Public Methods
    }
}
