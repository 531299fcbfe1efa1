/*
 * Fixes the shared result-versus-time chart to the allergen graph type and the quantitative
 * allergen reader subtype, passing that type to the base constructor and reporting the same pair
 * through its overrides.
 */
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class AllergenResultVsTimeChartViewModel : ResultVsTimeChartViewModel, IAllergenResultVsTimeChartViewModel,
    ITransientDependency
{
    private string _chartTitle;
    public AllergenResultVsTimeChartViewModel(IReportManager reportManager, IGraphManager graphManager,
        IMessenger messenger) : base(reportManager, graphManager, messenger, GraphType.AllergenResultVsTime)
    {
    }

    public override string ChartTitle
    {
        get => _chartTitle;
        set
        {
            // Ordinal comparison means a title that differs only in case still counts as a change
            // and raises a notification.
            if (string.Equals(_chartTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _chartTitle = value;
            RaisePropertyChanged();
        }
    }

    public override GraphType GraphType => GraphType.AllergenResultVsTime;
    public override GraphSubType GraphSubType => GraphSubType.QuantitativeAllergenReaderResultVsTime;
}
