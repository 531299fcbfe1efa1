/*
 * Mycotoxin variant of the tests-versus-test bar chart. It passes GraphType.Mycotoxin to the
 * TestsVsTestBarChartViewModel constructor and reports the MycotoxinNumberOfTestsVsTestType
 * subtype. It keeps its own chart title with change notification, and all other behaviour comes
 * from the base class.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class MycotoxinNumberOfTestsVsTestChartViewModel : TestsVsTestBarChartViewModel, IMycotoxinNumberOfTestsVsTestChartViewModel, ITransientDependency
{
    private string _chartTitle;

    public MycotoxinNumberOfTestsVsTestChartViewModel(IReportManager reportManager,
                                                      IGraphManager graphManager)
        : base(reportManager, graphManager, GraphType.Mycotoxin)
    {
    }

    /// <summary>
    /// The comparison is ordinal, so a title that differs only in letter case still counts as a
    /// change and notifies bindings.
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
    public override GraphSubType GraphSubType => GraphSubType.MycotoxinNumberOfTestsVsTestType;
}
