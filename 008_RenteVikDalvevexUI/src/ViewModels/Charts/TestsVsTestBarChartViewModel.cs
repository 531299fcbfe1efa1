/*
 * Builds a bar chart that counts test results per test name and keeps the chart's saved settings
 * in step with its filter. LoadSettings and RefreshData first bring the shared ChartFilter up to
 * date, then call ApplySelection. ApplySelection turns the filter into a Graph, fetches the
 * matching reports, saves the graph and fills NumberOfTestsVsTestModel and the legend.
 * WriteGraphDataToCsv later reads that same model, so an export shows whatever the last
 * ApplySelection produced. The class is abstract, and each subclass supplies the graph type that
 * the constructor passes in.
 */
namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Application.Services;
using CsvHelper;
using DataManager.Shared.Core.Helpers;
using DataManager.Shared.Domain.Entities.Enums;
using DataManager.Shared.Extensions;
using Domain.Entities;
using Domain.Entities.Graphs;
using Models;
using UI.Core.Constants;

public abstract class TestsVsTestBarChartViewModel : GraphViewModelBase, IGraphWithDonut
{
    private readonly IGraphManager graphManager;
    /// <summary>
    /// GetTestTypeColor compares a test's Color against this value. A test with a matching color
    /// gets its brush from AllergenColorConstants instead of from its own stored value.
    /// </summary>
    private const int AllergenColor = 4171442;
    private readonly MultipleChartFilterControlModel chartFilter;
    private List<TestReport> testReports;
    private NumberOfTestsVsTestModel numberOfTestsVsTestModel;
    private GraphLegendModel graphLegendModel;

    protected TestsVsTestBarChartViewModel(IReportManager reportManager, IGraphManager graphManager, GraphType graphType)
    {
        this.graphManager = graphManager;
        // The filter is built once here and has no setter, so every load, refresh and apply on
        // this view model works on the same filter instance.
        this.chartFilter = new MultipleChartFilterControlModel(reportManager, graphType);
        this.numberOfTestsVsTestModel = new NumberOfTestsVsTestModel();
    }

    public sealed override IGraphManager GraphManager
    {
        get => this.graphManager;
        init
        {
            // Change notification is raised only when the new manager differs from the current
            // one.
            if (Equals(this.graphManager, value))
            {
                return;
            }

            this.graphManager = value;
            this.RaisePropertyChanged(nameof(this.GraphManager));
        }
    }

    public override MultipleChartFilterControlModel ChartFilter => this.chartFilter;

    public override List<TestReport> TestReports
    {
        get => this.testReports;
        set
        {
            // List<T> does not override Equals, so this check compares references. Assigning a new
            // list with the same contents still raises a change.
            if (Equals(this.testReports, value))
            {
                return;
            }

            this.testReports = value;
            this.RaisePropertyChanged(nameof(this.TestReports));
        }
    }

    public NumberOfTestsVsTestModel NumberOfTestsVsTestModel
    {
        get => this.numberOfTestsVsTestModel;
        set
        {
            if (Equals(this.numberOfTestsVsTestModel, value))
            {
                return;
            }

            this.numberOfTestsVsTestModel = value;
            this.RaisePropertyChanged(nameof(this.NumberOfTestsVsTestModel));
        }
    }

    public GraphLegendModel GraphLegendModel
    {
        get => this.graphLegendModel;
        set
        {
            if (Equals(this.graphLegendModel, value))
            {
                return;
            }

            this.graphLegendModel = value;
            this.RaisePropertyChanged(nameof(this.GraphLegendModel));
        }
    }

    public override async Task ApplySelection()
    {
        // When ValidateFilters returns true, the method returns before building or saving
        // anything.
        if (this.ChartFilter.ValidateFilters())
        {
            return;
        }

        // Id, Order and ShowSelectionFilter are copied from the previous Graph so a rebuild keeps
        // the saved graph's identity. On the first apply they default to Guid.Empty, 0 and true. A
        // missing from or to date becomes DateTime.Now.
        this.Graph = new Graph
        {
            Id = this.Graph?.Id ?? Guid.Empty,
            Order = this.Graph?.Order ?? 0,
            ShowSelectionFilter = this.Graph?.ShowSelectionFilter ?? true,
            GraphType = this.GraphType,
            GraphSubType = this.GraphSubType,
            Name = this.ChartTitle,
            TestNames = this.ChartFilter.SelectedTestTypes.Select(x => x.Name).ToList(),
            Commodities = this.ChartFilter.SelectedCommodities.Select(x => x.Name).ToList(),
            ReaderLocations = this.ChartFilter.SelectedReaderLocations.Select(x => x.Name).ToList(),
            Period = this.ChartFilter.SelectedPeriodType?.Period ?? GraphPeriod.Custom,
            StartTime = this.ChartFilter.FromDate ?? DateTime.Now,
            EndTime = this.ChartFilter.ToDate ?? DateTime.Now,
            AreAllCommoditiesSelected = this.ChartFilter.SelectAllCommodities ?? false,
            AreAllLocationsSelected = this.ChartFilter.SelectAllLocations ?? false,
            AreAllTestsSelected = this.ChartFilter.SelectAllTestTypes ?? false
        };

        // Reports are fetched before the graph is saved, so the chart reflects the new filter even
        // while the save is still being awaited.
        this.TestReports = this.GraphManager.GetFilteredReports(this.Graph);
        await SaveGraph(this.GraphManager, this.Graph);

        // Each report can hold up to three tests, and every non-null Test1, Test2 or Test3 counts
        // as one result.
        var testTypes = this.TestReports.Where(x => x.Test1 is not null).Select(x => x.Test1)
            .Concat(this.TestReports.Where(x => x.Test2 is not null).Select(x => x.Test2))
            .Concat(this.TestReports.Where(x => x.Test3 is not null).Select(x => x.Test3));

        // Create a list comprised of allergen test names to handle the various allergen test templates that exist. Determine which color should be used
        // for an allergen test (4171442) based on criteria contained in the AllergenColorConstants.GetTestTypeColor method.
        var allergenTestTypes = this.TestReports
            .Where(x => x.TestMode == TestMode.VirtualTest && x.Test1 is not null).Select(x => x.Test1)
            .Concat(this.TestReports
                .Where(x => x.TestMode == TestMode.VirtualTest && x.Test2 is not null).Select(x => x.Test2))
            .Concat(this.TestReports
                .Where(x => x.TestMode == TestMode.VirtualTest && x.Test3 is not null).Select(x => x.Test3))
            .Select(x => x.Name).Distinct().ToList();

        // For example, report R1 with tests A and B plus report R2 with test A gives A:2 and B:1.
        // Each bar's color comes from the first test in its group.
        var data = testTypes.GroupBy(x => x.Name)
            .Select(x => new NumberOfTestsVsTestData(x.Key, x.Count(), GetTestTypeColor(x.First().Color, allergenTestTypes, x.Key))).ToList();

        // Bars are sorted with the highest count first, and both the legend and the CSV export
        // follow this order.
        data = data.OrderByDescending(x => x.NumberOfTestResults).ToList();

        this.NumberOfTestsVsTestModel.SetNumberOfTestsVsTestData(data);
        this.GraphLegendModel =
            NumberOfTestsVsTestModel.CreateGraphLegendModel(this.NumberOfTestsVsTestModel.Data,
                this.GetDonutSecondaryText());
    }

    private static SolidColorBrush GetTestTypeColor(int color, List<string> testTypes, string testType)
    {
        // The allergen list holds the distinct names of tests from VirtualTest reports. It is
        // passed on so the shared helper can choose a color for this particular test name.
        if (color is AllergenColor)
        {
            return AllergenColorConstants.GetTestTypeColor(testTypes, testType);
        }

        return color.ConvertToBrush();
    }

    /// <summary>
    /// The order matters here: the filter's options are loaded, then the flags are set, then the
    /// saved graph's selection is restored, and only then is the chart rebuilt from it.
    /// </summary>
    public override async Task LoadSettings(Graph graph)
    {
        this.Graph = graph;
        this.ChartTitle = graph.Name;

        await this.ChartFilter.Load();
        this.ChartFilter.SetAvoidPeriodTypeChanged(true);
        this.ChartFilter.SetFirstLoad(true);
        await this.ChartFilter.UpdateSelection(graph);
        await this.ApplySelection();
    }

    public override async Task RefreshData()
    {
        await this.ChartFilter.RefreshData();
        await this.ApplySelection();
    }

    public override async Task RemoveGraph()
    {
        // A view model that has never applied or loaded a graph has nothing to remove.
        if (this.Graph == null)
        {
            return;
        }

        await this.GraphManager.RemoveGraph(this.Graph);
    }

    /// <summary>
    /// Writes a header row, then one row per bar in the chart's order: the test and its number of results.
    /// </summary>
    public override void WriteGraphDataToCsv(CsvWriter csvWriter)
    {
        csvWriter.WriteField(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
        csvWriter.WriteField(TimeLineSeriesModel.VerticalAxisTitle);
        csvWriter.NextRecord();
        foreach (var data in this.NumberOfTestsVsTestModel.Data)
        {
            csvWriter.WriteField(data.TestName);
            csvWriter.WriteField(data.NumberOfTestResults);
            csvWriter.NextRecord();
        }
    }

    protected override async Task Save()
    {
        // The chart name is stored before saving so the persisted graph carries the current title.
        this.SaveChartName();
        await SaveGraph(this.GraphManager, this.Graph);
    }

    private string GetDonutSecondaryText()
    {
        // The default GraphType uses the plain "TotalTestResults" key. Any other type appends its
        // enum name to the key, so a type named X looks up "TotalTestResultsX".
        return Localize.GetValue(this.GraphType == default ? "TotalTestResults" : $"TotalTestResults{this.GraphType}");
    }
}
