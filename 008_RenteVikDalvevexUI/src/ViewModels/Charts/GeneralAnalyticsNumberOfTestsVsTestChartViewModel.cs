/*
 * Supplies the title, graph type and subtype for the number-of-tests-versus-test bar chart and
 * leaves the rest to the shared bar chart base. The base is given GraphType.ResultAcceptance, the
 * same type this class reports.
 */
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class GeneralAnalyticsNumberOfTestsVsTestChartViewModel : TestsVsTestBarChartViewModel, IGeneralAnalyticsNumberOfTestsVsTestChartViewModel, ITransientDependency
{
    private string _chartTitle;

    public GeneralAnalyticsNumberOfTestsVsTestChartViewModel(IReportManager reportManager,
        IGraphManager graphManager) : base(reportManager, graphManager, GraphType.ResultAcceptance)
    {
    }

    public override string ChartTitle
    {
        get => _chartTitle;
        set
        {
            // Only an ordinal change in the title raises a property notification.
            if (string.Equals(_chartTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _chartTitle = value;
            RaisePropertyChanged();
        }
    }

    public override GraphType GraphType => GraphType.ResultAcceptance;
    public override GraphSubType GraphSubType => GraphSubType.NumberOfTestsVsTestQuantitativeAllergenReader;
}
