/*
 * Mycotoxin variant of the tests-over-time chart. It hands GraphType.Mycotoxin to the
 * TestsVsTimeChartViewModel constructor and reports the Mycotoxin type with the
 * MycotoxinNumberOfTestsAndResultsVsTime subtype. It stores its own chart title, which notifies
 * the view whenever the value changes.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class MycotoxinNumberOfTestsVsTimeChartViewModel : TestsVsTimeChartViewModel, IMycotoxinNumberOfTestsVsTimeChartViewModel, ITransientDependency
{
    private string _chartTitle;

    public MycotoxinNumberOfTestsVsTimeChartViewModel(IReportManager reportManager,
                                                      IGraphManager graphManager)
        : base(reportManager, graphManager, GraphType.Mycotoxin)
    {
    }

    /// <summary>
    /// The comparison is ordinal, so a change only in letter case still counts as a new title and
    /// raises ChartTitle.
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

    public override GraphType GraphType => GraphType.Mycotoxin;
    public override GraphSubType GraphSubType => GraphSubType.MycotoxinNumberOfTestsAndResultsVsTime;
}
