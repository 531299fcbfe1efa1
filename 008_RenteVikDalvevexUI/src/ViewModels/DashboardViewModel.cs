/*
 * Keeps the dashboard's list of chart views in step with the graphs stored by the graph manager,
 * and drives adding, deleting, duplicating, reordering, refreshing, importing and exporting them
 * from bound commands. LoadedCommand fills Charts once by building a chart per stored graph in its
 * saved Order, and a language change only sets a flag so the next Loaded event rebuilds the list.
 * Every chart added goes through AddNewGraphContent, which drops the empty placeholder view and
 * recomputes the first/last flags. Deletes and moves write each chart's position back as its
 * graph's Order, which is what LoadCharts sorts by on the next load. All file exports share
 * ExportPath as both the dialog's starting path and the written target.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.UI.Core.Export.DashboardExports;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.UI.Views.Charts;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SmartFormat;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class DashboardViewModel : ViewModelBase, IDashboardViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IGraphManager _graphManager;
    private readonly IDashboardChartFactory _dashboardChartFactory;
    private readonly IDialogService _dialogService;
    private readonly IDashboardExport _export;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    /// <summary>
    /// Holds chart views, typically UserControls that implement IDashboardChart, plus at most one
    /// EmptyChartView placeholder when no graph exists.
    /// </summary>
    private RadObservableCollection<object> _charts = [];
    /// <summary>
    /// Set by the LanguageChangedMessage handler and consumed by LoadedCommand, so the rebuild
    /// waits until the view is loaded again.
    /// </summary>
    private bool _shouldReloadCharts;

    public RadObservableCollection<object> Charts
    {
        get => _charts;
        set
        { 
            if (Equals(_charts, value)) return;
            _charts = value;
            RaisePropertyChanged(nameof(Charts));
        }
    }

    private bool _initialLoadDone;
    public bool InitialLoadDone
    {
        get => _initialLoadDone;
        private set
        {
            if(_initialLoadDone == value) return;
            _initialLoadDone = value;
            RaisePropertyChanged(nameof(InitialLoadDone));
        }
    }

    private bool _isBusy;
    public bool IsBusy
    {
        get => _isBusy;
        private set
        {
            if(_isBusy == value) return;
            _isBusy = value;
            RaisePropertyChanged(nameof(IsBusy));
        }
    }

    /// <summary>
    /// Full file path last chosen in a save dialog; each export reads it as the dialog's start and
    /// as the file to write after the dialog updates it.
    /// </summary>
    private string? _exportPath;
    public string? ExportPath
    {
        get => _exportPath;
        set
        {
            if(string.Equals(_exportPath, value, StringComparison.Ordinal)) return;
            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    /// <summary>
    /// Unlike ExportPath, holds only the directory of the last imported file, so the next open
    /// dialog starts there.
    /// </summary>
    private string? _importPath;
    private string? ImportPath
    {
        get => _importPath;
        set
        {
            if(string.Equals(_importPath, value, StringComparison.Ordinal)) return;
            _importPath = value;
            RaisePropertyChanged(nameof(ImportPath));
        }
    }

    private AsyncRelayCommand? _addNewGraphCommand;
    public AsyncRelayCommand? AddNewGraphCommand
    {
        get => _addNewGraphCommand;
        set
        {
            if (Equals(_addNewGraphCommand, value)) return;
            _addNewGraphCommand = value;
            RaisePropertyChanged(nameof(AddNewGraphCommand));
        }
    }

    public AsyncRelayCommand LoadedCommand { get; }

    private AsyncRelayCommand? _exportDashboardConfigurationCommand;
    public AsyncRelayCommand? ExportDashboardConfigurationCommand
    {
        get => _exportDashboardConfigurationCommand;
        set
        {
            if (Equals(_exportDashboardConfigurationCommand, value)) return;
            _exportDashboardConfigurationCommand = value;
            RaisePropertyChanged(nameof(ExportDashboardConfigurationCommand));
        }
    }

    private AsyncRelayCommand? _importDashboardConfigurationCommand;
    public AsyncRelayCommand? ImportDashboardConfigurationCommand
    {
        get => _importDashboardConfigurationCommand;
        set
        {
            if (Equals(_importDashboardConfigurationCommand, value)) return;
            _importDashboardConfigurationCommand = value;
            RaisePropertyChanged(nameof(ImportDashboardConfigurationCommand));
        }
    }

    private AsyncRelayCommand? _exportDashboardToPdfCommand;
    public AsyncRelayCommand? ExportDashboardToPdfCommand
    {
        get => _exportDashboardToPdfCommand;
        set
        {
            if (Equals(_exportDashboardToPdfCommand, value)) return;
            _exportDashboardToPdfCommand = value;
            RaisePropertyChanged(nameof(ExportDashboardToPdfCommand));
        }
    }

    private AsyncRelayCommand? _refreshAllDataCommand;
    public AsyncRelayCommand? RefreshAllDataCommand
    {
        get => _refreshAllDataCommand;
        set
        {
            if (Equals(_refreshAllDataCommand, value)) return;
            _refreshAllDataCommand = value;
            RaisePropertyChanged(nameof(RefreshAllDataCommand));
        }
    }

    private AsyncRelayCommand<object>? _deleteChartCommand;
    public AsyncRelayCommand<object>? DeleteChartCommand
    {
        get => _deleteChartCommand;
        set
        {
            if (Equals(_deleteChartCommand, value)) return;
            _deleteChartCommand = value;
            RaisePropertyChanged(nameof(DeleteChartCommand));
        }
    }

    private AsyncRelayCommand<object>? _duplicateChartCommand;
    public AsyncRelayCommand<object>? DuplicateChartCommand
    {
        get => _duplicateChartCommand;
        set
        {
            if (Equals(_duplicateChartCommand, value)) return;
            _duplicateChartCommand = value;
            RaisePropertyChanged(nameof(DuplicateChartCommand));
        }
    }

    private AsyncRelayCommand<object>? _exportSingleChartToPdfCommand;
    public AsyncRelayCommand<object>? ExportSingleChartToPdfCommand
    {
        get => _exportSingleChartToPdfCommand;
        set
        {
            if (Equals(_exportSingleChartToPdfCommand, value)) return;
            _exportSingleChartToPdfCommand = value;
            RaisePropertyChanged(nameof(ExportSingleChartToPdfCommand));
        }
    }

    private AsyncRelayCommand<object>? _exportChartToCsvCommand;
    public AsyncRelayCommand<object>? ExportChartToCsvCommand
    {
        get => _exportChartToCsvCommand;
        set
        {
            if (Equals(_exportChartToCsvCommand, value)) return;
            _exportChartToCsvCommand = value;
            RaisePropertyChanged(nameof(ExportChartToCsvCommand));
        }
    }

    private AsyncRelayCommand<object>? _moveChartUpCommand;
    public AsyncRelayCommand<object>? MoveChartUpCommand
    {
        get => _moveChartUpCommand;
        set
        {
            if (Equals(_moveChartUpCommand, value)) return;
            _moveChartUpCommand = value;
            RaisePropertyChanged(nameof(MoveChartUpCommand));
        }
    }

    private AsyncRelayCommand<object>? _moveChartDownCommand;
    public AsyncRelayCommand<object>? MoveChartDownCommand
    {
        get => _moveChartDownCommand;
        set
        {
            if (Equals(_moveChartDownCommand, value)) return;
            _moveChartDownCommand = value;
            RaisePropertyChanged(nameof(MoveChartDownCommand));
        }
    }

    public DashboardViewModel(IMediator mediator,
                              IGraphManager graphManager,
                              IDashboardChartFactory dashboardChartFactory,
                              IDialogService dialogService,
                              IDashboardExport export,
                              ILogManager logManager,
                              IMessenger messenger)
    {
        _mediator = mediator;
        _graphManager = graphManager;
        _dashboardChartFactory = dashboardChartFactory;
        _dialogService = dialogService;
        _export = export;
        _logManager = logManager;
        _logger = logManager.CreateLogger<DashboardViewModel>();
        AddNewGraphCommand = new AsyncRelayCommand(AddNewGraph);
        ExportDashboardConfigurationCommand = new AsyncRelayCommand(ExportDashboardConfiguration);
        ImportDashboardConfigurationCommand = new AsyncRelayCommand(ImportDashboardConfiguration);
        ExportDashboardToPdfCommand = new AsyncRelayCommand(ExportDashboardToPdf);
        RefreshAllDataCommand = new AsyncRelayCommand(RefreshAllData);
        DeleteChartCommand = new AsyncRelayCommand<object>(DeleteChart);
        DuplicateChartCommand = new AsyncRelayCommand<object>(DuplicateChart);
        ExportSingleChartToPdfCommand = new AsyncRelayCommand<object>(ExportSingleChartToPdf);
        ExportChartToCsvCommand = new AsyncRelayCommand<object>(ExportChartToCsv);
        MoveChartUpCommand = new AsyncRelayCommand<object>(MoveChartUp);
        MoveChartDownCommand = new AsyncRelayCommand<object>(MoveChartDown);
        // A pending language change takes priority and forces a full rebuild even after the first
        // load; otherwise charts load only once, so later Loaded events leave the existing views
        // untouched.
        LoadedCommand = new AsyncRelayCommand(async () =>
        {
            if (_shouldReloadCharts)
            {
                _shouldReloadCharts = false;
                await ReloadCharts();
                return;
            }

            if (InitialLoadDone) return;
            SetBusyIndicator(true);
            // Runs the rest as a later continuation, so the command hands control back before the
            // load starts.
            await Task.Yield();
            await LoadCharts();
            SetBusyIndicator(false);
        });

        // The handler does no UI work itself; it only marks the charts for rebuilding on the next
        // Loaded.
        messenger.Register<LanguageChangedMessage>(this, (_, _) => { _shouldReloadCharts = true; });
    }

    /// <summary>
    /// Builds one chart view per stored graph, or a single placeholder when there are none, and
    /// marks the first load as done whatever the count.
    /// </summary>
    async Task LoadCharts()
    {
        IReadOnlyList<Graph> graphs = await _graphManager.GetGraphs();

        if (graphs.Count == 0)
        {
            IDashboardChart emptyChart = _dashboardChartFactory.EmptyChartView();
            await AddNewGraphContent(emptyChart);
        }
        else
        {
            // Stored graphs may come back in any order; sorting by Order restores the arrangement
            // that SaveGraphOrderAsync last wrote, e.g. Orders 2, 0, 1 display as 0, 1, 2.
            graphs = [.. graphs.OrderBy(g => g.Order)];
            foreach (Graph graph in graphs)
            {
                // Background priority lets queued input and rendering run between charts, so a
                // long dashboard appears chart by chart instead of freezing the window.
                await Dispatcher.Yield(DispatcherPriority.Background);
                GraphType graphType = DashboardGraph.GetGraphTypeFromGraphSubType(graph.GraphSubType);
                IDashboardChart graphView = _dashboardChartFactory.CreateChart(graphType);
                await AddNewGraphContent(graphView, graph);
            }
        }

        InitialLoadDone = true;
    }

    async Task AddNewGraph()
    {
        await _mediator.Send(new ShowAddNewGraphRequest());
    }

    /// <summary>
    /// Only the graph-less call path skips LoadSettings, as for the placeholder or a duplicate of a
    /// chart without a graph; the new content is always appended at the end.
    /// </summary>
    public async Task AddNewGraphContent(object content, Graph? graph = null)
    {
        // Matching the exact type finds the placeholder, which must disappear as soon as a real
        // chart arrives.
        var emptyChart = Charts.FirstOrDefault(x => x.GetType() == typeof(EmptyChartView));
        if (emptyChart != null)
        {
            Charts.Remove(emptyChart);
        }

        if(graph != null && content is IDashboardChart dashboardChart) await dashboardChart.LoadSettings(graph);
        Charts.Add(content);
        // Appending changes which chart is last, so the flags are recomputed; the graph order is
        // not saved here.
        UpdateChartPositions();
    }
        
    async Task ExportDashboardConfiguration()
    {
        // The save dialog receives the last export path by reference and writes the chosen path
        // back into it.
        string path = ExportPath!;
        var returnPath = _dialogService.TrySaveFileDialog(DashboardExportHelper.GetConfigurationFileName(), ".json", ref path);
        if (!returnPath) return;

        ExportPath = path;
        
        // Exports the graphs held by the graph manager, not the views in Charts.
        IReadOnlyList<Graph> graphs = await _graphManager.GetGraphs();
        await ExecuteExportConfigurationAsync(graphs);
    }

    async Task ImportDashboardConfiguration()
    {
        string path = ImportPath!;
        var returnPath = _dialogService.TryOpenFileDialog(".json", ref path);
        if (!returnPath) return;

        // Only the directory is kept for the next dialog; the full path still goes to the import.
        ImportPath = Path.GetDirectoryName(path);
        await ExecuteImportConfigurationAsync(path);
    }

    async Task ExportDashboardToPdf()
    {
        // Captures the chart data before the save dialog opens, in the current on-screen order.
        await ExportToPdf(DashboardExportHelper.GetDashboardFileName(), GetChartsData());
    }

    async Task ExportToPdf(string defaultFileName, DashboardExportData[] charts)
    {
        string path = ExportPath!;
        var returnPath = _dialogService.TrySaveFileDialog(defaultFileName, ".pdf", ref path);
        if (!returnPath) return;
        
        ExportPath = path;
        await ExecuteExportToPdfAsync(charts);
    }

    /// <summary>
    /// BusyRequest runs the export while a busy overlay shows, and the success notification is sent
    /// with its cancellation token; a false result shows an error dialog pointing to the logs
    /// directory.
    /// </summary>
    async Task ExecuteExportConfigurationAsync(IReadOnlyList<Graph> graphs)
    {
        await _mediator.Send(new BusyRequest(
            async (token) =>
                {
                    if (await _export.ExportConfigurationAsync(graphs, ExportPath!))
                    {
                        string message = Smart.Format(CultureInfo.CurrentCulture, Localize.GetValue("Notification_ExportDashboardConfiguration"));
                        await _mediator.Send(new NotificationRequest(message), token);
                    }
                    else
                    {
                        _logManager.ShowErrorDialog(Smart.Format(Localize.GetValue("ErrorMessage_DashboardConfigurationExportIncomplete"), _logManager.LogsDirectoryPath),
                                                           Localize.GetValue("ErrorMessage_ExportDashboardConfigurationTitle"));
                    }
                },
            busyContent: string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .JSON")));
    }

    /// <summary>
    /// Unlike the exports, drives IsBusy directly, and the finally block clears it on every exit,
    /// including an exception from ImportConfigurationAsync, which still propagates.
    /// </summary>
    async Task ExecuteImportConfigurationAsync(string importPath)
    {
        SetBusyIndicator(true);
        await Task.Yield();

        try
        {
            IReadOnlyList<Graph>? graphs = await _export.ImportConfigurationAsync(importPath);

            // A null or empty result falls through to the error dialog, as does any partial
            // import.
            if (graphs is { Count: > 0 })
            {
                int numberOfImportedGraphs = await AddImportedGraphsToDashboard(graphs);

                // Success needs every graph to load; e.g. 3 graphs with one failing gives 2, so
                // the error dialog shows even though those 2 charts stay on the dashboard.
                if (numberOfImportedGraphs == graphs.Count)
                {
                    string message = Smart.Format(CultureInfo.CurrentCulture,Localize.GetValue("Notification_ImportDashboardConfiguration"), numberOfImportedGraphs);
                    await _mediator.Send(new NotificationRequest(message));
                    SetBusyIndicator(false);
                    return;
                }
            }

            _logManager.ShowErrorDialog(Smart.Format(Localize.GetValue("ErrorMessage_DashboardConfigurationImportIncomplete"), _logManager.LogsDirectoryPath),
                                              Localize.GetValue("ErrorMessage_ImportDashboardConfigurationTitle"));
        }
        finally
        {
            SetBusyIndicator(false);
        }
    }

    /// <summary>
    /// Adds each imported graph as a new chart and returns how many succeeded; a failure is logged
    /// and skipped so the remaining graphs still load.
    /// </summary>
    async Task<int> AddImportedGraphsToDashboard(IReadOnlyList<Graph> graphs)
    {
        int numberOfImportedGraphs = 0;

        foreach (var graph in graphs)
        {
            await Dispatcher.Yield(DispatcherPriority.Background);
            try
            {
                // Resets the identifier before the settings are loaded, the same way
                // DuplicateChart treats its copy.
                graph.Id = Guid.Empty;
                GraphType graphType = DashboardGraph.GetGraphTypeFromGraphSubType(graph.GraphSubType);
                IDashboardChart graphView = _dashboardChartFactory.CreateChart(graphType);
                await AddNewGraphContent(graphView, graph);
                numberOfImportedGraphs++;
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error importing graph");
            }
        }

        return numberOfImportedGraphs;
    }

    async Task ExecuteExportToPdfAsync(DashboardExportData[] charts)
    {
        await _mediator.Send(new BusyRequest(async (token) =>
        {
            if (await _export.DashboardToPdfAsync(charts, ExportPath!))
            {
                string message = Smart.Format(CultureInfo.CurrentCulture, Localize.GetValue("Notification_PDFExportDashboard"));
                await _mediator.Send(new NotificationRequest(message), token);
            }
            else
            {
                _logManager.ShowErrorDialog(Smart.Format(Localize.GetValue("ErrorMessage_DashboardPdfExportIncomplete"), _logManager.LogsDirectoryPath),
                                                   Localize.GetValue("ErrorMessage_SaveDashboardPdfTitle"));
            }
        }, busyContent: string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .PDF")));
    }

    /// <summary>
    /// The array has one slot per entry in Charts in display order; slots for entries that are not
    /// IDashboardChart, such as the placeholder, stay null.
    /// </summary>
    DashboardExportData[] GetChartsData()
    {
        DashboardExportData[] charts = new DashboardExportData[Charts.Count];
        for (int i = 0; i < Charts.Count; i++)
        {
            if (Charts[i] is IDashboardChart chart)
            {
                charts[i] = new DashboardExportData(chart);
            }
        }
        
        return charts;
    }

    /// <summary>
    /// Charts refresh one at a time in display order, each awaited before the next starts.
    /// </summary>
    async Task RefreshAllData()
    {
        foreach (var chartObject in Charts)
        {
            if (chartObject is IDashboardChart chart)
            {
                await chart.RefreshData();
            }
        }
    }

    /// <summary>
    /// The view leaves the list before its graph is removed, and a placeholder is added if the list
    /// ends up empty.
    /// </summary>
    async Task DeleteChart(object content)
    {
        Charts.Remove(content);

        if (content is IDashboardChart dashboardChart)
        {
            await dashboardChart.RemoveGraph();
        }

        if (!Charts.Any())
        {
            IDashboardChart emptyChart = _dashboardChartFactory.EmptyChartView();
            await AddNewGraphContent(emptyChart);
        }
        
        UpdateChartPositions();
        // Renumbers the remaining graphs; deleting the middle of three charts saves Orders 0 and 1
        // for the others.
        await SaveGraphOrderAsync();
    }

    /// <summary>
    /// Only UserControls are duplicated, and the cast throws if the DataContext is not a
    /// GraphViewModelBase.
    /// </summary>
    async Task DuplicateChart(object content)
    {
        if (content is not UserControl userControl) return;

        var graphViewModel = (GraphViewModelBase)userControl.DataContext;
        GraphType graphType = DashboardGraph.GetGraphTypeFromGraphSubType(graphViewModel.GraphSubType);
        // The new view gets the same chart type as the source, taken from its graph sub type.
        IDashboardChart newGraphView = _dashboardChartFactory.CreateChart(graphType);
        newGraphView.SetChartTitle(graphViewModel.ChartTitle);
        
        // A clone is used so the copy's settings never share the source graph object; with no
        // source graph the copy is added without settings.
        Graph? graph = graphViewModel.Graph?.Clone();
        if (graph != null)
        {
            graph.Id = Guid.Empty;
        }
        
        await AddNewGraphContent(newGraphView, graph);
    }

    public void SetBusyIndicator(bool isBusy)
    {
        IsBusy = isBusy;
    }
    
    /// <summary>
    /// Content that is not an IDashboardChart is ignored, and the file name default comes from the
    /// chart's title.
    /// </summary>
    async Task ExportSingleChartToPdf(object content)
    {
        if (content is not IDashboardChart chart) return;
        
        var chartData = new DashboardExportData(chart);
        var singleChartFileName = DashboardExportHelper.GetSingleChartFileName(chartData.Components.GraphViewModel.ChartTitle, "pdf"); 
        // Goes through the same dialog and export path as the full dashboard, with a one-element
        // array.
        await ExportToPdf(singleChartFileName, new []{ chartData });
    }

    /// <summary>
    /// The export components are taken before the dialog opens, since the default file name needs
    /// the chart title.
    /// </summary>
    async Task ExportChartToCsv(object content)
    {
        if (content is not IDashboardChart dashboardChart) return;

        string path = ExportPath!;
        GraphExportComponents graphComponents = dashboardChart.GetExportComponents();

        string fileName = DashboardExportHelper.GetSingleChartFileName(graphComponents.GraphViewModel.ChartTitle, "csv");
        var returnPath = _dialogService.TrySaveFileDialog(fileName, ".csv", ref path);
        if (!returnPath) return;

        ExportPath = path;
        await ExecuteExportToCsvAsync(graphComponents);
    }

    async Task ExecuteExportToCsvAsync(GraphExportComponents graphComponents)
    {
        await _mediator.Send(new BusyRequest(async (token) =>
        {
            // Only a true result sends a notification; a false result ends without any message.
            if (_export.GraphToCsv(graphComponents, ExportPath!))
            {
                await _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_CSVGraphExport")), token);
            }

        }, busyContent: string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));
    }

    /// <summary>
    /// Clears the done flag first and swaps in a new collection, so bound views drop every old
    /// chart before LoadCharts rebuilds them in the new language.
    /// </summary>
    async Task ReloadCharts()
    {
        InitialLoadDone = false;
        SetBusyIndicator(true);
        await Task.Yield();
        Charts = new RadObservableCollection<object>();
        await LoadCharts();
        SetBusyIndicator(false);
    }

    async Task MoveChartUp(object content)
    {
        int index = Charts.IndexOf(content);
        // Covers both a chart not in the list (-1) and the first chart; e.g. index 2 moves to 1.
        if (index <= 0) return;

        Charts.Move(index, index - 1);
        UpdateChartPositions();
        await SaveGraphOrderAsync();
    }

    async Task MoveChartDown(object content)
    {
        int index = Charts.IndexOf(content);
        // Skips unknown content and the last chart; with 4 charts, index 3 stays put and index 2
        // moves to 3.
        if (index < 0 || index >= Charts.Count - 1) return;

        Charts.Move(index, index + 1);
        UpdateChartPositions();
        await SaveGraphOrderAsync();
    }

    /// <summary>
    /// Writes each chart's list index as its graph's Order and saves graphs one by one; the
    /// placeholder and views without a graph are skipped but still use up an index.
    /// </summary>
    async Task SaveGraphOrderAsync()
    {
        for (int i = 0; i < Charts.Count; i++)
        {
            if (Charts[i] is UserControl { DataContext: GraphViewModelBase { Graph: not null } viewModel })
            {
                viewModel.Graph.Order = i;
                await GraphViewModelBase.SaveGraph(_graphManager, viewModel.Graph);
            }
        }
    }

    /// <summary>
    /// Gives each chart view model its edge flags; with a single chart both IsFirst and IsLast are
    /// true.
    /// </summary>
    void UpdateChartPositions()
    {
        for (int i = 0; i < Charts.Count; i++)
        {
            if (Charts[i] is UserControl { DataContext: GraphViewModelBase viewModel })
            {
                viewModel.IsFirst = i == 0;
                viewModel.IsLast = i == Charts.Count - 1;
            }
        }
    }
}
