/*
 * Turns filtered test reports into per-test-type counts of positive and negative allergen results,
 * which feed two chart series, a donut legend and a CSV export. The filter selection is copied
 * into a Graph, and the graph manager uses it to fetch reports and save the graph.
 * PrepareGraphData then recounts every test slot of those reports and replaces the series and
 * legend objects. The same recount runs when a TestsUpdatedMessage names any test that appears in
 * the current reports. AllergenTestsVsResultData holds one bar's category, test type, count and
 * brush.
 */
using System.Drawing;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Messaging;
using CsvHelper;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Core.Constants;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class AllergenNumberOfTestsVsResultChartViewModel : GraphViewModelBase, IAllergenNumberOfTestsVsResultChartViewModel, ITransientDependency, IGraphWithDonut
{
    private readonly IGraphManager _graphManager;
    private string? _chartTitle;
    private readonly MultipleChartFilterControlModel _chartFilter;
    private List<TestReport> _testReports = new();
    private GraphLegendModel _graphLegendModel = new();
    private List<string> _testTypes = new();
    private RadObservableCollection<AllergenTestsVsResultData> _positiveResults = new();
    private RadObservableCollection<AllergenTestsVsResultData> _negativeResults = new();

    public sealed override IGraphManager GraphManager
    {
        get => _graphManager;
        // The constructor sets this once through the init accessor; assigning the same instance
        // raises no notification.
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
        // Returns null until LoadSettings or a caller assigns a title, despite the non-null return
        // type.
        get => _chartTitle!;
        set
        {
            if (string.Equals(_chartTitle, value))
            {
                return;
            }
            _chartTitle = value;
            RaisePropertyChanged();
        }
    }
    public override GraphType GraphType { get; } = GraphType.Allergen;
    public override GraphSubType GraphSubType { get; } = GraphSubType.AllergenNumberOfTestVsTestResult;
    
    public override MultipleChartFilterControlModel ChartFilter => _chartFilter;

    public override List<TestReport> TestReports
    {
        get => _testReports;
        set
        {
            // List equality here is by reference, so assigning a new list always raises both
            // notifications, even when its contents are the same.
            if (Equals(_testReports, value))
            {
                return;
            }
            _testReports = value;
            // IsChartEmpty has no setter of its own, so its change is raised here whenever the
            // report list is replaced.
            RaisePropertyChanged(nameof(IsChartEmpty));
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

    public List<string> TestTypes
    {
        get => _testTypes;
        set
        {
            if (Equals(_testTypes, value))
            {
                return;
            }
            _testTypes = value;
            RaisePropertyChanged();
        }
    }
    
    public RadObservableCollection<AllergenTestsVsResultData> PositiveResults
    {
        get => _positiveResults;
        set
        {
            if (Equals(_positiveResults, value))
            {
                return;
            }
            _positiveResults = value;
            RaisePropertyChanged();
        }
    }

    public RadObservableCollection<AllergenTestsVsResultData> NegativeResults
    {
        get => _negativeResults;
        set
        {
            if (Equals(_negativeResults, value))
            {
                return;
            }
            _negativeResults = value;
            RaisePropertyChanged();
        }
    }

    public bool IsChartEmpty => TestReports.Count == 0;

    public AllergenNumberOfTestsVsResultChartViewModel(IReportManager reportManager, IGraphManager graphManager, IMessenger messenger)
    {
        GraphManager = graphManager;
        
        _chartFilter = new MultipleChartFilterControlModel(reportManager, GraphType);

        // The handler recounts from the reports already held; it does not fetch new reports. It
        // reacts only when an updated id matches a test referenced by those reports.
        messenger.Register<TestsUpdatedMessage>(this, (_, message) =>
        {
            IReadOnlyList<Guid> messageTestIds = message.TestIds;
            IEnumerable<Guid> testIds = GetAllDistinctTests().Select(t => t.Id);
            if (messageTestIds.Intersect(testIds).Any())
            {
                PrepareGraphData();
            }
        });
    }

    public override async Task ApplySelection()
    {
        // When ValidateFilters returns true, the graph is not rebuilt, fetched, saved or redrawn.
        if (ChartFilter.ValidateFilters())
        {
            return;
        }

        // A new Graph is built on every apply, but Id, Order and ShowSelectionFilter carry over
        // from the previous one. Without a previous graph they default to Guid.Empty, 0 and true.
        // A missing period becomes Week, and missing dates become the current time.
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
            Period = ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.Week,
            StartTime = ChartFilter.FromDate ?? DateTime.Now,
            EndTime = ChartFilter.ToDate ?? DateTime.Now,
            AreAllCommoditiesSelected = ChartFilter.SelectAllCommodities ?? default,
            AreAllLocationsSelected = ChartFilter.SelectAllLocations ?? default,
            AreAllTestsSelected = ChartFilter.SelectAllTestTypes ?? default
        };
        
        // Reports must be assigned before PrepareGraphData, because the counts are read from
        // TestReports.
        TestReports = GraphManager.GetFilteredReports(Graph);

        await SaveGraph(GraphManager, Graph);

        PrepareGraphData();
    }

    public override async Task LoadSettings(Graph graph)
    {
        Graph = graph;
        ChartTitle = graph.Name;

        await ChartFilter.Load();
        
        // Both filter flags are set before UpdateSelection applies the stored graph's selection.
        // ApplySelection then rebuilds and saves the graph from that selection.
        ChartFilter.SetAvoidPeriodTypeChanged(true);
        ChartFilter.SetFirstLoad(true);

        await ChartFilter.UpdateSelection(graph);

        await ApplySelection();
    }

    public override async Task RefreshData()
    {
        await ChartFilter.RefreshData();

        await ApplySelection();
    }

    public override async Task RemoveGraph()
    {
        if (Graph is null)
        {
            return;
        }

        await GraphManager.RemoveGraph(Graph);
    }

    public override void WriteGraphDataToCsv(CsvWriter csvWriter)
    {
        csvWriter.WriteField(Localize.GetValue("Allergen"));
        csvWriter.WriteField(Localize.GetValue("AllergenCategoryPositive"));
        csvWriter.WriteField(Localize.GetValue("AllergenCategoryNegative"));
        csvWriter.NextRecord();

        // One row per distinct test type in the reports. A type whose reports were all skipped for
        // lacking interpretations has no series entry, so it is written with 0 and 0.
        foreach (string testType in TestTypes)
        {
            AllergenTestsVsResultData? positive = PositiveResults.FirstOrDefault(x => x.TestName == testType);
            AllergenTestsVsResultData? negative = NegativeResults.FirstOrDefault(x => x.TestName == testType);
            
            csvWriter.WriteField(testType);
            csvWriter.WriteField(positive?.NumberOfTestResults ?? 0);
            csvWriter.WriteField(negative?.NumberOfTestResults ?? 0);
            csvWriter.NextRecord();
        }
    }

    protected override async Task Save()
    {
        SaveChartName();

        await SaveGraph(GraphManager, Graph);
    }

    private void PrepareGraphData()
    {
        // TestTypes is rebuilt first because the colour lookups for the series and the legend take
        // this list.
        TestTypes = TestReports.Select(tr => tr.TestType).Distinct().ToList();

        Dictionary<string, int> positiveTestReports = new();
        Dictionary<string, int> negativeTestReports = new();
        // The legend shows the interpretation notice when any test referenced by the reports has
        // IsEnabled false.
        bool isShowInterpretationNotice = GetAllDistinctTests().Select(x => x.IsEnabled).Any(x => !x);

        foreach(TestReport tr in TestReports)
        {
            // A report with no stored interpretation in any of its three slots adds nothing to
            // either count.
            if(tr.Interpretation1 is null
               && tr.Interpretation2 is null
               && tr.Interpretation3 is null)
            {
                continue;
            }

            Test? test1 = tr.Test1;
            if (test1 is not null)
            {
                // Each non-null test slot adds exactly one count to its report's test type. Only a
                // confirmed positive goes to the positive side; any other outcome of
                // CheckInterpretation adds to the negative side. For example, a report with a
                // confirmed positive in slot 1 and a negative in slot 2 adds 1 to each side.
                if (CheckInterpretation(tr.Interpretation1, tr.Result1, test1, tr.Result1RangeFrom, tr.Result1RangeTo))
                {
                    UpdateDictionary(positiveTestReports, tr.TestType!);
                }
                else
                {
                    UpdateDictionary(negativeTestReports, tr.TestType!);
                }
            }

            Test? test2 = tr.Test2;
            if (test2 is not null)
            {
                if (CheckInterpretation(tr.Interpretation2, tr.Result2, test2, tr.Result2RangeFrom, tr.Result2RangeTo))
                {
                    UpdateDictionary(positiveTestReports, tr.TestType!);
                }
                else
                {
                    UpdateDictionary(negativeTestReports, tr.TestType!);
                }
            }

            Test? test3 = tr.Test3;
            if (test3 is not null)
            {
                if (CheckInterpretation(tr.Interpretation3, tr.Result3, test3, tr.Result3RangeFrom, tr.Result3RangeTo))
                {
                    UpdateDictionary(positiveTestReports, tr.TestType!);
                }
                else
                {
                    UpdateDictionary(negativeTestReports, tr.TestType!);
                }
            }
        }

        (positiveTestReports, negativeTestReports) = OrderTestReportDictionaries(positiveTestReports, negativeTestReports);

        string positiveCategory = GetAllergenCategory(AllergenCategory.Positive);
        string negativeCategory = GetAllergenCategory(AllergenCategory.Negative);

        // Both series are built from the aligned dictionaries, so each test type has an entry in
        // both, with a zero on the side it never reached.
        PositiveResults = new RadObservableCollection<AllergenTestsVsResultData>(positiveTestReports.Select(x => new AllergenTestsVsResultData(positiveCategory, x.Key, x.Value, AllergenColorConstants.GetTestTypeColor(TestTypes, x.Key))));
        NegativeResults = new RadObservableCollection<AllergenTestsVsResultData>(negativeTestReports.Select(x => new AllergenTestsVsResultData(negativeCategory, x.Key, x.Value, AllergenColorConstants.GetTestTypeColor(TestTypes, x.Key))));

        GraphLegendModel = GetGraphLegendModel(TestTypes, positiveTestReports, negativeTestReports, isShowInterpretationNotice);
    }
    
    /// <summary>
    /// Returns true only when the stored interpretation exists, equals the interpretation
    /// recomputed from the raw result and range, and is Positive. Every other combination returns
    /// false, including a missing or mismatching interpretation.
    /// </summary>
    private static bool CheckInterpretation(TestInterpretation? interpretation, string? result, Test test, double? resultRangeFrom, double? resultRangeTo)
    {
        if (!interpretation.HasValue)
        {
            return false;
        }

        TestInterpretation? interpretationResult = result.Interpret(test, resultRangeFrom, resultRangeTo);
        
        if (interpretation == interpretationResult)
        {
            if(interpretation == TestInterpretation.Positive)
            {
                return true;
            }

            if(interpretation == TestInterpretation.Negative)
            { 
                return false;
            }
        }

        return false;
    }

    private static GraphLegendModel GetGraphLegendModel(List<string> testTypes, Dictionary<string, int> positiveTestReports, Dictionary<string, int> negativeTestReports, bool isShowInterpretationNotice)
    {
        double positiveRate = GetPositiveRate(positiveTestReports, negativeTestReports);

        return new GraphLegendModel
        {
            DonutPrimaryText = positiveRate > 0 ? $"{positiveRate}%" : string.Empty,
            DonutSecondaryText = positiveRate > 0 ? Localize.GetValue("PositiveAllergensRate") : string.Empty,
            Categories = positiveTestReports.Select(x => new GraphLegendCategory
            {
                LegendName = x.Key,
                Value = x.Value,
                Color = AllergenColorConstants.GetTestTypeColor(testTypes, x.Key).ToString()
            }).ToList(),
            IsShowInterpretationNotice = isShowInterpretationNotice
        };
    }

    private static double GetPositiveRate(Dictionary<string, int> positiveTestReports, Dictionary<string, int> negativeTestReports)
    {
        int positiveCount = positiveTestReports.Sum(x => x.Value);
        int total = positiveCount + negativeTestReports.Sum(x => x.Value);

        // Without this guard, no counted slots would divide zero by zero.
        if (total == 0)
        {
            return 0;
        }
        
        // For example, 3 positive and 5 negative give 3 / 8 * 100 = 37.5. A rate of 1/3 becomes
        // 33.3 after rounding to one decimal.
        return Math.Round((double)positiveCount / total * 100, 1);
    }

    /// <summary>
    /// Gives both dictionaries the same keys, inserted in the order of the union list: positive
    /// keys first, then any keys only in the negative dictionary. Absent counts are filled with 0.
    /// For example, {A:2} and {B:1} become {A:2, B:0} and {A:0, B:1}.
    /// </summary>
    private static (Dictionary<string, int>, Dictionary<string, int>) OrderTestReportDictionaries(Dictionary<string, int> positiveTestReports, Dictionary<string, int> negativeTestReports)
    {
        List<string> order = positiveTestReports.Keys.Union(negativeTestReports.Keys).ToList();

        Dictionary<string, int> positiveOrdered = order.ToDictionary(item => item, item => positiveTestReports.TryGetValue(item, out int value) ? value : 0);
        Dictionary<string, int> negativeOrdered = order.ToDictionary(item => item, item => negativeTestReports.TryGetValue(item, out int value) ? value : 0);

        return (positiveOrdered, negativeOrdered);
    }

    private static void UpdateDictionary(Dictionary<string, int> dictionary, string key)
    {
        // The first occurrence of a key is stored as 1, and later ones add 1.
        if (dictionary.ContainsKey(key))
        {
            dictionary[key] += 1;
        }
        else
        {
            dictionary.TryAdd(key, 1);
        }
    }

    private static string GetAllergenCategory(AllergenCategory category)
    {
        // When Localize returns null, the enum name is used instead. Any other category maps to an
        // empty string.
        return category switch
        {
            AllergenCategory.Positive => Localize.GetValue("AllergenCategoryPositive") ?? AllergenCategory.Positive.ToString(),
            AllergenCategory.Negative => Localize.GetValue("AllergenCategoryNegative") ?? AllergenCategory.Negative.ToString(),
            _ => string.Empty
        };
    }
    
    private List<Test> GetAllDistinctTests()
    {
        // Collects the tests from all three slots of every report and drops empty slots.
        // Duplicates are removed using the Test type's own equality.
        return TestReports.SelectMany(tr => (new[] { tr.Test1, tr.Test2, tr.Test3 })).Where(t => t is not null).Distinct().ToList()!;
    }
}

/// <summary>
/// Holds one chart bar: the localized result category, the test type, its count and the brush from
/// the colour lookup.
/// </summary>
public class AllergenTestsVsResultData
{
    public AllergenTestsVsResultData(string category, string test, int number, SolidColorBrush color)
    {
        Category = category;
        TestName = test;
        NumberOfTestResults = number;
        Color = color;
    }

    public string Category { get; init; }
    
    public string TestName { get; init; }
    
    public int NumberOfTestResults { get; init; }
    
    public SolidColorBrush Color { get; init; }
    
    /// <summary>
    /// Copies the test type, count and brush text into a legend entry; the category is not carried
    /// over.
    /// </summary>
    public static GraphLegendCategory CreateGraphLegendCategory(AllergenTestsVsResultData data)
    {
        return new GraphLegendCategory
        {
            LegendName = data.TestName,
            Value = data.NumberOfTestResults,
            Color = data.Color.ToString()
        };
    }
}
