/*
 * Provides the allergen number-of-tests-over-time chart, with the data handling left to
 * TestsVsTimeChartViewModel. This class supplies only the title with change notification and the
 * allergen graph type and subtype.
 */
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class AllergenNumberOfTestsVsTimeChartViewModel : TestsVsTimeChartViewModel, IAllergenNumberOfTestsVsTimeChartViewModel, ITransientDependency
{
    private string? _chartTitle;

    /// <summary>
    /// The base receives GraphType.Allergen directly, because the GraphType override below is not
    /// yet assigned while the base constructor runs.
    /// </summary>
    public AllergenNumberOfTestsVsTimeChartViewModel(IReportManager reportManager, IGraphManager graphManager) : base(reportManager, graphManager, GraphType.Allergen)
    {
    }

    public override string ChartTitle
    {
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
    public override GraphSubType GraphSubType { get; } = GraphSubType.AllergenNumberOfTestVsTime;
}
