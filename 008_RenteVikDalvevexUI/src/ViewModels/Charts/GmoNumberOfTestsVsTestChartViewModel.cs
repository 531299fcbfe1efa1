/*
 * Concrete view model for the GMO variant of the tests-versus-test bar chart. It passes
 * GraphType.Gmo to the TestsVsTestBarChartViewModel constructor, fixes the type and subtype it
 * reports, and keeps its own chart title with change notification. The rest of its chart behaviour
 * is inherited.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class GmoNumberOfTestsVsTestChartViewModel : TestsVsTestBarChartViewModel, IGmoNumberOfTestsVsTestChartViewModel, ITransientDependency
{
    private string _chartTitle;

    public GmoNumberOfTestsVsTestChartViewModel(IReportManager reportManager,
                                                IGraphManager graphManager)
        : base(reportManager, graphManager, GraphType.Gmo)
    {
    }

    /// <summary>
    /// The comparison is ordinal, so a title that differs only in letter case still counts as a
    /// change and raises the notification.
    /// </summary>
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

    public override GraphType GraphType => GraphType.Gmo;
    public override GraphSubType GraphSubType => GraphSubType.GmoNumberOfTestsVsTestType;
}
