/*
 * GMO variant of the result-over-time chart. Its constructor forwards the report manager, graph
 * manager and messenger to ResultVsTimeChartViewModel together with GraphType.Gmo. It overrides
 * the type and subtype to Gmo and GmoResultVsTime, and keeps a chart title that notifies on
 * change; everything else comes from the base class.
 */
using System;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class GmoResultVsTimeChartViewModel : ResultVsTimeChartViewModel, IGmoResultVsTimeChartViewModel, ITransientDependency
{
    private string _chartTitle;

    /// <summary>
    /// The messenger is not used here; it is only passed on to the base constructor.
    /// </summary>
    public GmoResultVsTimeChartViewModel(IReportManager reportManager,
                                         IGraphManager graphManager,
                                         IMessenger messenger)
        : base(reportManager, graphManager, messenger, GraphType.Gmo)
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

    public override GraphType GraphType => GraphType.Gmo;

    public override GraphSubType GraphSubType => GraphSubType.GmoResultVsTime;
}
