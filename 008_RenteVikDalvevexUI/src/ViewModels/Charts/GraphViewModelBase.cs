/*
 * Shared base for the chart view models. It holds the Graph entity being shown, the title-editing
 * state and the filter-panel visibility, and it exposes the commands the view binds to. Derived
 * classes supply the chart type, filter and reports, along with the work of applying, loading,
 * refreshing, removing, saving and exporting. A title edit is a snapshot-and-restore cycle: Edit
 * records the title, Cancel restores it, and SaveChartName either keeps the new text or reverts an
 * empty one before copying it into Graph. SaveGraph is the common persistence step and chooses
 * between adding and updating by the graph's Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

/// <summary>
/// Default interface method: GetGraphLegendModel returns the GraphLegendModel property unless an
/// implementing type supplies its own version.
/// </summary>
public interface IGraphWithDonut
{
    public GraphLegendModel GraphLegendModel { get; set; }

    public GraphLegendModel GetGraphLegendModel() => GraphLegendModel;
}

public abstract class GraphViewModelBase : ViewModelBase
{
    private bool _isEditSelected;
    /// <summary>
    /// Title captured when editing starts; both Cancel and SaveChartName fall back to it.
    /// </summary>
    private string _previousChartTitle;
    private bool _isFirst;
    private bool _isLast;
    /// <summary>
    /// Starts visible until a Graph is assigned and supplies its stored value.
    /// </summary>
    private bool _showSelectionFilter = true;

    public abstract IGraphManager GraphManager { get; init; }

    public bool IsEditSelected
    {
        get => _isEditSelected;
        set
        {
            if (_isEditSelected == value)
            {
                return;
            }

            _isEditSelected = value;

            RaisePropertyChanged("IsEditSelected");
        }
    }

    private string PreviousChartTitle
    {
        get => _previousChartTitle;
        set
        {
            if (string.Equals(_previousChartTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _previousChartTitle = value;

            // Raising CancelCommand makes bindings read that property again, which builds a new
            // command instance.
            RaisePropertyChanged("CancelCommand");
            RaisePropertyChanged("PreviousChartTitle");
        }
    }

    public abstract string ChartTitle { get; set; }

    public string GraphTypeText => GetGraphTypeText();
    public abstract GraphType GraphType { get; }
    public abstract GraphSubType GraphSubType { get; }
    public abstract ChartFilterControlModel ChartFilter { get; }
    public abstract List<TestReport> TestReports { get; set; }
    public bool IsFirst
    {
        get => _isFirst;
        set
        {
            if (_isFirst == value)
            {
                return;
            }

            _isFirst = value;
            RaisePropertyChanged("IsFirst");
        }
    }

    public bool IsLast
    {
        get => _isLast;
        set
        {
            if (_isLast == value)
            {
                return;
            }

            _isLast = value;
            RaisePropertyChanged("IsLast");
        }
    }

    /// <summary>
    /// Each command property is expression-bodied, so every read creates a new command object
    /// rather than returning a cached one.
    /// </summary>
    public AsyncRelayCommand ApplySelectionCommand => new(ApplySelection);

    public RelayCommand EditCommand => new(Edit);

    public RelayCommand CancelCommand => new(Cancel);

    public AsyncRelayCommand SaveCommand => new(Save);

    public RelayCommand LoadedCommand => new(OnLoaded);

    /// <summary>
    /// Controls whether the chart's filter panel is visible.
    /// Syncs with the Graph entity for persistence across sessions.
    /// </summary>
    public bool ShowSelectionFilter
    {
        get => _showSelectionFilter;
        set
        {
            if (_showSelectionFilter == value)
            {
                return;
            }

            _showSelectionFilter = value;

            // The value is written into the entity so the next SaveGraph stores it; with no Graph
            // yet, only the local flag changes.
            if (Graph != null)
            {
                Graph.ShowSelectionFilter = value;
            }

            RaisePropertyChanged("ShowSelectionFilter");
        }
    }

    public AsyncRelayCommand ToggleFilterDisplayCommand => new(ToggleFilterDisplay);

    private async Task ToggleFilterDisplay()
    {
        // Flipping the flag also updates Graph through the setter, and the change is then
        // persisted; SaveGraph does nothing when Graph is null.
        ShowSelectionFilter = !ShowSelectionFilter;
        await SaveGraph(GraphManager, Graph);
    }

    public abstract Task ApplySelection();

    public virtual Graph? Graph
    {
        get => _graph;
        set
        {
            if (Equals(_graph, value))
            {
                return;
            }

            _graph = value;

            // Raising LoadedCommand makes bindings read a new command instance after the graph
            // changes.
            RaisePropertyChanged("LoadedCommand");
            RaisePropertyChanged("Graph");

            // A null graph leaves the current visibility unchanged. A non-null graph copies in its
            // stored flag, and the ShowSelectionFilter setter then writes the same value back into
            // that graph.
            if (_graph != null)
            {
                ShowSelectionFilter = _graph.ShowSelectionFilter;
            }
        }
    }

    private Graph? _graph;

    public void OnLoaded()
    {
        // Tells the filter whether it is serving a graph that has not been loaded or created yet.
        ChartFilter.SetIsNewGraph(Graph is null);
    }

    public abstract Task LoadSettings(Graph graph);

    public abstract Task RefreshData();

    public abstract Task RemoveGraph();

    public abstract void WriteGraphDataToCsv(CsvHelper.CsvWriter csvWriter);

    protected abstract Task Save();

    private void Edit()
    {
        IsEditSelected = true;
        PreviousChartTitle = ChartTitle;
    }

    private void Cancel()
    {
        IsEditSelected = false;
        ChartTitle = PreviousChartTitle;
    }

    /// <summary>
    /// Does not persist anything; callers such as Save follow it with SaveGraph. Example: the title
    /// is "A" when Edit runs and is cleared to empty before saving, so ChartTitle returns to "A".
    /// If it were changed to "B" instead, "B" would become both the new snapshot and Graph.Name.
    /// </summary>
    protected void SaveChartName()
    {
        IsEditSelected = false;

        if (string.IsNullOrEmpty(ChartTitle))
        {
            ChartTitle = PreviousChartTitle;
        }
        else
        {
            PreviousChartTitle = ChartTitle;
        }

        if (Graph is null) return;

        Graph.Name = ChartTitle;
    }

    private string GetGraphTypeText()
    {
        return GetGraphTypeText(GraphType, GraphSubType);
    }

    public static string GetGraphTypeText(GraphType graphType,
                                          GraphSubType graphSubType)
    {
        // Generic is the only type split by subtype, with the acceptance subtype getting its own
        // label; any type not listed yields an empty string.
        return graphType switch
        {
            GraphType.Generic => graphSubType == GraphSubType.GenericAcceptanceTest
                ? Localize.GetValue("GraphType_Acceptance")
                : Localize.GetValue("GeneralAnalytics"),
            GraphType.Mycotoxin => Localize.GetValue("TestMode_MTX"),
            GraphType.Pesticide => Localize.GetValue("TestMode_ALL"),
            GraphType.Gmo => Localize.GetValue("Gmo"),
            _ => string.Empty
        };
    }

    /// <summary>
    /// A null graph is a no-op. Guid.Empty marks a graph that has not been stored, so it is added;
    /// any other Id is treated as existing and updated.
    /// </summary>
    public static async Task SaveGraph(IGraphManager graphManager,
                                       Graph? graph)
    {
        if (graph is null)
        {
            return;
        }

        if (graph.Id == Guid.Empty)
        {
            await graphManager.AddGraph(graph);
        }
        else
        {
            await graphManager.UpdateGraph(graph);
        }
    }
}
