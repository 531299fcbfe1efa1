/*
 * Turns the reports picked by a single-test, single-commodity filter into a line series of
 * averaged numeric results over time, plus a donut of acceptance counts. LoadSettings fills the
 * filter from a stored Graph and then calls ApplySelection. ApplySelection rebuilds the Graph from
 * the filter, fetches reports, resolves the Test, saves the Graph and runs PrepareGraphData.
 * PrepareGraphData fills the shared _graphData and TimeInterval, which the CSV export reads later.
 * A messenger subscription reruns PrepareGraphData when the current test is reported as updated.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.Core.Helpers;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.DataManager.Shared.Core.Helpers;
using CsvHelper;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Extensions;
using System.Windows.Media;
using Telerik.Windows.Data;
using System;
using Telerik.Charting;
using RenteVik.Dalvevex.Application.Extensions;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts
{
    public abstract class ResultVsTimeChartViewModel : GraphViewModelBase, IGraphWithDonut
    {
        /// <summary>
        /// Replaced as a whole by ApplySelection with the reports fetched for the current Graph,
        /// and read by PrepareGraphData.
        /// </summary>
        List<TestReport> _testReports = new();
        ResultVsTimeLineSeriesModel _chartViewModel = new();
        /// <summary>
        /// The same instance is cleared and refilled on each PrepareGraphData. It is passed to each
        /// new ResultVsTimeLineSeriesModel, and WriteGraphDataToCsv reads from it.
        /// </summary>
        readonly RadObservableCollection<GraphDataPoint> _graphData = new();
        readonly IGraphManager _graphManager;
        readonly IReportManager _reportManager;

        public sealed override IGraphManager GraphManager
        {
            get => _graphManager;
            init
            {
                // Assigning the same manager again raises no PropertyChanged.
                if (Equals(_graphManager, value))
                {
                    return;
                }

                _graphManager = value;
                RaisePropertyChanged();
            }
        }

        public override SingleChartFilterControlModel ChartFilter { get; }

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
                RaisePropertyChanged();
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
                RaisePropertyChanged();
            }
        }

        public Test Test
        {
            get => _test;
            set
            {
                if (Equals(_test, value))
                {
                    return;
                }
                _test = value;
                RaisePropertyChanged();
            }
        }

        public ResultVsTimeLineSeriesModel ChartViewModel
        {
            get => _chartViewModel;
            set
            {
                if (Equals(_chartViewModel, value))
                {
                    return;
                }
                _chartViewModel = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// These brushes colour the three donut legend categories and are stored there as strings
        /// through ToString.
        /// </summary>
        private static SolidColorBrush AcceptedBrush => InterpretationColors.ForegroundGreen;
        private static SolidColorBrush AcceptedWithWarningBrush => InterpretationColors.ForegroundYellow;
        private static SolidColorBrush RejectedBrush => InterpretationColors.ForegroundRed;

        /// <summary>
        /// Set only by PrepareGraphData. It keeps its default value until the first data
        /// preparation and is reused by the CSV export to format dates.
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
                RaisePropertyChanged();
            }
        }

        GraphLegendModel _graphLegendModel;

        Test _test;

        TimeInterval _timeInterval;

        protected ResultVsTimeChartViewModel(
            IReportManager reportManager,
            IGraphManager graphManager,
            IMessenger messenger,
            GraphType graphType)
        {
            _reportManager = reportManager;
            // Goes through the init accessor, so PropertyChanged fires during construction.
            GraphManager = graphManager;
            ChartFilter = new SingleChartFilterControlModel(reportManager, graphType);
            // The handler itself checks whether the message concerns the current Test, so every
            // TestsUpdatedMessage reaches it.
            messenger.Register<ResultVsTimeChartViewModel, TestsUpdatedMessage>(this, (_, message) => UpdateChartOnTestChange(message));
        }

        public override async Task ApplySelection()
        {
            // When ValidateFilters returns true, nothing is rebuilt, fetched or saved, and the
            // chart keeps its previous data.
            if (ChartFilter.ValidateFilters())
            {
                return;
            }

            // Id, Order and ShowSelectionFilter are carried over from the previous Graph,
            // defaulting to Guid.Empty, 0 and true on the first apply. Lists hold exactly one test
            // and one commodity, so both "all selected" flags are false. A missing period becomes
            // Last30Days and missing dates become the current time.
            Graph = new Graph
            {
                Id = Graph?.Id ?? Guid.Empty,
                Order = Graph?.Order ?? 0,
                ShowSelectionFilter = Graph?.ShowSelectionFilter ?? true,
                GraphType = GraphType,
                GraphSubType = GraphSubType,
                Name = ChartTitle,
                TestNames = new List<string> { ChartFilter.SelectedTestType.Name },
                Commodities = new List<string> { ChartFilter.SelectedCommodity.Name },
                ReaderLocations = ChartFilter.SelectedReaderLocations.Select(x => x.Name).ToList(),
                Period = ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.Last30Days,
                StartTime = ChartFilter.FromDate ?? DateTime.Now,
                EndTime = ChartFilter.ToDate ?? DateTime.Now,
                AreAllCommoditiesSelected = false,
                AreAllLocationsSelected = ChartFilter.SelectAllLocations ?? false,
                AreAllTestsSelected = false
            };

            // SetTest must finish before PrepareGraphData, because PrepareGraphData reads Test for
            // the series colour and the interpretation notice.
            TestReports = GraphManager.GetFilteredReports(Graph);
            await SetTest();
            await SaveGraph(GraphManager, Graph);
            PrepareGraphData();
        }

        /// <summary>
        /// The chart name is stored first so that the persisted Graph carries it.
        /// </summary>
        protected override async Task Save()
        {
            SaveChartName();
            await SaveGraph(GraphManager, Graph);
        }

        /// <summary>
        /// Filter options are loaded before UpdateSelection can match the stored Graph's names
        /// against them. ApplySelection then rebuilds Graph from the filter, so the stored object
        /// is replaced rather than kept.
        /// </summary>
        public override async Task LoadSettings(Graph graph)
        {
            Graph = graph;
            ChartTitle = graph.Name;
            await ChartFilter.Load();
            // Both flags are set before UpdateSelection so the filter handles this selection as an
            // initial load.
            ChartFilter.SetAvoidPeriodTypeChanged(true);
            ChartFilter.SetFirstLoad(true);
            await ChartFilter.UpdateSelection(graph);
            await ApplySelection();
        }

        public override async Task RefreshData()
        {
            // Filter data is refreshed first, and ApplySelection then refetches reports with the
            // current selection.
            await ChartFilter.RefreshData();
            await ApplySelection();
        }

        public override async Task RemoveGraph()
        {
            // With no Graph yet applied or loaded, there is nothing to remove and the manager is
            // not called.
            if (Graph == null)
            {
                return;
            }

            await GraphManager.RemoveGraph(Graph);
        }

        public override void WriteGraphDataToCsv(CsvWriter csvWriter)
        {
            // The header row pairs the horizontal axis title from TimeLineSeriesModel with this
            // chart's vertical axis title.
            csvWriter.WriteField(TimeLineSeriesModel.HorizontalAxisTitle);
            csvWriter.WriteField(ChartViewModel.VerticalAxisTitle);

            csvWriter.NextRecord();
            // Writes one row per time bucket, including buckets with no results, whose value is 0.
            // Each date is formatted relative to Graph.EndTime and the current TimeInterval.
            foreach (var data in _graphData)
            {
                csvWriter.WriteField(TimePeriodUtilities.GetTimeFrameString(data.Date, Graph.EndTime, TimeInterval));
                csvWriter.WriteField(data.Value);
                csvWriter.NextRecord();
            }
        }

        async Task SetTest()
        {
            // Only visible tests are searched, matched by the filter's selected test type name and
            // commodity name.
            var tests = (await _reportManager.GetTests()).Where(x => x.IsVisible).ToList();
            Test = TestHelpers.FindTest(ChartFilter.SelectedTestType.Name, ChartFilter.SelectedCommodity.Name, tests);
        }

        void PrepareGraphData()
        {
            _graphData.Clear();
            TimeInterval = TimePeriodUtilities.GetTimeInterval(Graph);
            var (startTime, endTime) = TimePeriodUtilities.GetTimePeriod(Graph);
            // Aligning the start to the interval makes currentDate equal the group keys, which
            // GroupReportsByDate computes from the same interval and start.
            DateTime currentDate = TimePeriodUtilities.AlignStartDateWithInterval(startTime, TimeInterval);
            var groupedReports = TimePeriodUtilities.GroupReportsByDate(TestReports, TimeInterval, currentDate);
            var acceptanceCount = new AcceptanceCount();
            // The bound is inclusive, so a bucket starting exactly at endTime still gets a point.
            // Each step advances by one interval, so every bucket in the range is plotted even
            // when it is empty.
            while (currentDate <= endTime)
            {
                var dailyReports = groupedReports.Where(g => g.Key == currentDate).SelectMany(g => g).ToList();

                // Each report contributes up to three results. Null or non-numeric values, after
                // StripUnitAndSigns, are dropped, and the parse uses the invariant culture. For
                // example, "1.5", null and "n/a" from one report plus "2.5" from another give
                // [1.5, 2.5], which averages to 2.0.
                var validResults = dailyReports
                    .SelectMany(report => new[] { report.Result1, report.Result2, report.Result3 })
                    .Where(result => double.TryParse(result?.StripUnitAndSigns(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                    .Select(result => double.Parse(result.StripUnitAndSigns(), CultureInfo.InvariantCulture))
                    .ToList();
                // A bucket with no numeric results is plotted as 0 rather than left out.
                var dataPoint = new GraphDataPoint
                {
                    Date = currentDate,
                    Value = validResults.Count != 0 ? validResults.Average() : 0
                };
                _graphData.Add(dataPoint);
                // One AcceptanceCount is threaded through every bucket, so the donut totals cover
                // the whole period, not one bucket. Interpretations other than the three handled
                // cases add nothing.
                acceptanceCount = dailyReports.Aggregate(acceptanceCount, (count, report) =>
                {
                    var interpretations = new[] { report.Interpretation1, report.Interpretation2, report.Interpretation3 };
                    foreach (var interpretation in interpretations)
                    {
                        switch (interpretation)
                        {
                            case TestInterpretation.Accepted:
                                count.AcceptedResults++;
                                break;
                            case TestInterpretation.AcceptedWarning:
                                count.AcceptedWithWarningResults++;
                                break;
                            case TestInterpretation.NotAccepted:
                                count.RejectedResults++;
                                break;
                        }
                    }
                    return count;
                });
                currentDate = TimePeriodUtilities.GetNextDate(currentDate, TimeInterval);
            }

            // A new series model is created instead of updating the old one, so the ChartViewModel
            // setter raises PropertyChanged.
            ChartViewModel = new ResultVsTimeLineSeriesModel(_graphData, Test, GetTestColor(), TimeInterval);
            PrepareDonutChart(acceptanceCount);
        }

        void PrepareDonutChart(AcceptanceCount acceptanceCount)
        {
            // The centre text shows the overall rate with a percent sign. The interpretation
            // notice is shown when the Test is not enabled.
            GraphLegendModel = new GraphLegendModel
            {
                DonutPrimaryText = $"{acceptanceCount.GetTotalAcceptanceRate()}%",
                DonutSecondaryText = Localize.GetValue("AcceptanceRate"),
                IsCategoryDetailsVisible = true,
                IsCategoryPercentageVisible = true,
                IsShowInterpretationNotice = !Test.IsEnabled,
                SingleTest = Test,
                Categories = CreateGraphLegendCategories(acceptanceCount)
            };

            RaisePropertyChanged(nameof(GraphLegendModel));
        }

        /// <summary>
        /// Returns exactly three categories in a fixed order: accepted, warning, rejected. Each
        /// carries its raw count and a colour string.
        /// </summary>
        static List<GraphLegendCategory> CreateGraphLegendCategories(AcceptanceCount acceptanceCount)
        {
            return new List<GraphLegendCategory>
            {
                new()
                {
                    LegendName = Localize.GetValue("Accepted"),
                    Value = acceptanceCount.AcceptedResults,
                    Color = AcceptedBrush.ToString()
                },
                new()
                {
                    LegendName = Localize.GetValue("Warning"),
                    Value = acceptanceCount.AcceptedWithWarningResults,
                    Color = AcceptedWithWarningBrush.ToString()
                },
                new()
                {
                    LegendName = Localize.GetValue("Rejected"),
                    Value = acceptanceCount.RejectedResults,
                    Color = RejectedBrush.ToString()
                }
            };
        }

        SolidColorBrush GetTestColor()
        {
            return Test.Color.ConvertToBrush();
        }

        void UpdateChartOnTestChange(TestsUpdatedMessage message)
        {
            // Ignores updates when no Test is resolved or when the message lists other tests.
            // Otherwise it recomputes from the reports already held, without refetching or saving.
            if (Test != null && message.TestIds.Contains(Test.Id))
            {
                PrepareGraphData();
            }
        }
    }
}
