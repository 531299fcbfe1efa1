/*
 * Drives the home screen's test report grid. It loads reports from the report manager, appends
 * archived and pending reports as messages arrive, and offers commands to archive, unarchive,
 * export to CSV or PDF, and open details for the selected rows. Startup follows a fixed order:
 * LoadedCommand fetches the current reports once and then starts the archived load. The
 * ArchivedResultsLoadedMessage handler adds those rows, enables the archive filter and starts a
 * one-minute reader and repository sync. CanExecuteCommand is a shared busy gate: each long action
 * clears it, which re-checks every command's can-execute predicate, and sets it again when the
 * action finishes.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Helpers;
using RenteVik.Dalvevex.UI.Core.Export.TestReportExports;
using RenteVik.Dalvevex.UI.Core.Export.DashboardExports;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using SmartFormat;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Home;

/// <summary>
/// Holds the rows, the current selection and the column visibility flags for one home grid. Its
/// commands are wired to predicates that read the busy flag, the selection and the pending count.
/// </summary>
public class HomeViewContainerViewModel : ViewModelBase, IHomeViewContainerViewModel, ISingletonDependency
{
    private readonly IAppState _appState;
    private readonly ICsvExport _csvExport;
    private readonly ILimsViewModel _limsViewModel;
    private readonly ITestReportExport _testReportExport;
    private readonly IMediator _mediator;
    private readonly IReportManager _reportManager;
    private readonly IRepositorySyncService _repositorySync;
    private readonly IReaderSyncService _readerSync;
    private readonly IDialogService _dialogService;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    /// <summary>
    /// Backing field for the busy gate; it is true when no archive, export or pending-add action is
    /// running.
    /// </summary>
    private bool _canExecuteCommand;
    /// <summary>
    /// The collection bound to the grid. Rows are only appended through AddRange, from the initial
    /// load, the archived load and pending adds.
    /// </summary>
    private RadObservableCollection<TestReportViewModel> _testReportViewModels = [];
    /// <summary>
    /// A snapshot of the grid selection, replaced as a whole on each selection change rather than
    /// edited in place.
    /// </summary>
    private IReadOnlyCollection<TestReportViewModel> _selectedItems = [];
    private string? _exportPath;
    private bool _displayHasPendingTestReportsAvailable;
    private bool _isShowArchivedChecked;
    private bool _isArchivedCheckEnabled;
    private int _numberOfPendingItems;
    private bool _hasSelectedItems;
    /// <summary>
    /// Set before the first load awaits anything, so a second Loaded event during or after loading
    /// does not add the reports again.
    /// </summary>
    private bool _initialLoadDone;
    private bool _isGroupBySamplesChecked;
    private string? _addPendingTestReportsButtonText;
    /// <summary>
    /// Starts as an empty bag assigned in the constructor, so readers never see null after
    /// construction.
    /// </summary>
    private ConcurrentBag<MissingImagesInfo> _missingImagesInfo;
    private bool _isSourceRepositoryColumnVisible;
    private bool _isAnalyteColumnVisible;
    private bool _isCommodityColumnVisible;
    private bool _isTestColumnVisible;
    private bool _isResult1ColumnVisible;
    private bool _isAcceptance1ColumnVisible;
    /// <summary>
    /// The flags for the second and third result-related columns are nullable, and their setters
    /// compare with Equals, so null and false count as different values and switching between them
    /// raises a change.
    /// </summary>
    private bool? _isResult2ColumnVisible;
    private bool? _isAcceptance2ColumnVisible;
    private bool? _isResult3ColumnVisible;
    private bool? _isAcceptance3ColumnVisible;
    private bool _isControlPeakAreaColumnVisible;
    private bool _isTestPeakArea1ColumnVisible;
    private bool? _isTestPeakArea2ColumnVisible;
    private bool? _isTestPeakArea3ColumnVisible;
    private bool _isQuotient1ColumnVisible;
    private bool? _isQuotient2ColumnVisible;
    private bool? _isQuotient3ColumnVisible;
    private bool _isQuantificationRangeColumnVisible;
    private bool _isOperatorNameColumnVisible;
    private bool _isLotNumberColumnVisible;
    private bool _isStripNumberColumnVisible;
    private bool _isReaderNameColumnVisible;
    private bool _isReaderSerialNumberColumnVisible;
    private bool _isReaderFirmwareVersionColumnVisible;
    private bool _isReaderLocationColumnVisible;
    private bool _isImportDateColumnVisible;
    private bool _isCurveColumnVisible;

    public string? ExportPath
    {
        get => _exportPath;
        set
        {
            // Ordinal comparison means only an exact text change updates the path and notifies the
            // UI.
            if (string.Equals(_exportPath, value, StringComparison.Ordinal)) return;
            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }
    public bool IsShowArchivedChecked
    {
        get => _isShowArchivedChecked;
        set
        {
            if (_isShowArchivedChecked == value) return;
            _isShowArchivedChecked = value;
            // NumberOfAvailableItems depends on this flag, so it is refreshed together with the
            // flag.
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged(nameof(IsShowArchivedChecked));
        }
    }
    public bool IsGroupBySamplesChecked
    {
        get => _isGroupBySamplesChecked;
        set
        {
            if (_isGroupBySamplesChecked == value) return;
            _isGroupBySamplesChecked = value;
            OnPropertyChanged(nameof(IsGroupBySamplesChecked));
        }
    }
    public bool IsArchivedCheckEnabled
    {
        get => _isArchivedCheckEnabled;
        set
        {
            if (_isArchivedCheckEnabled == value) return;
            _isArchivedCheckEnabled = value;
            RaisePropertyChanged(nameof(IsArchivedCheckEnabled));
        }
    }
    /// <summary>
    /// Counts all rows when archived rows are shown, otherwise only the rows that are not archived.
    /// For example, 10 rows with 3 archived gives 10 when checked and 7 when unchecked. The count
    /// is recomputed on every read.
    /// </summary>
    public int? NumberOfAvailableItems => IsShowArchivedChecked ? TestReportViewModels?.Count : TestReportViewModels?.Count(x => !x.IsArchived);
    public int NumberOfPendingItems
    {
        get => _numberOfPendingItems;
        set
        {
            if (_numberOfPendingItems == value) return;
            _numberOfPendingItems = value;
            // HasPendingTestReportsAvailable is derived from this count, so it is notified with
            // it.
            RaisePropertyChanged(nameof(HasPendingTestReportsAvailable));
            RaisePropertyChanged(nameof(NumberOfPendingItems));
        }
    }
    public bool HasSelectedItems
    {
        get => _hasSelectedItems;
        set
        {
            if (_hasSelectedItems == value) return;
            _hasSelectedItems = value;
            RaisePropertyChanged(nameof(HasSelectedItems));
        }
    }
    public RadObservableCollection<TestReportViewModel> TestReportViewModels
    {
        get => _testReportViewModels;
        private set
        {
            // Replacing the collection also changes the available count, so both notifications are
            // raised.
            if (Equals(_testReportViewModels, value)) return;
            _testReportViewModels = value;
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged(nameof(TestReportViewModels));
        }
    }
    public IReadOnlyCollection<TestReportViewModel> SelectedItems
    {
        get => _selectedItems;
        private set
        {
            if (Equals(_selectedItems, value)) return;
            _selectedItems = value;
            RaisePropertyChanged(nameof(SelectedItems));
        }
    }
    /// <summary>
    /// Zero pending reports makes CanSyncNewTestReports false and disables the add-pending command.
    /// </summary>
    public bool HasPendingTestReportsAvailable => NumberOfPendingItems != 0;
    public string? AddPendingTestReportsButtonText
    {
        get => _addPendingTestReportsButtonText;
        set
        {
            if (string.Equals(_addPendingTestReportsButtonText, value, StringComparison.Ordinal)) return;
            _addPendingTestReportsButtonText = value;
            RaisePropertyChanged(nameof(AddPendingTestReportsButtonText));
        }
    }
    public ConcurrentBag<MissingImagesInfo> MissingImagesInfo
    {
        get => _missingImagesInfo;
        set
        {
            if (Equals(_missingImagesInfo, value)) return;
            _missingImagesInfo = value;
            RaisePropertyChanged(nameof(MissingImagesInfo));
        }
    }
    public bool IsSourceRepositoryColumnVisible
    {
        get => _isSourceRepositoryColumnVisible;
        set
        {
            if (_isSourceRepositoryColumnVisible == value) return;
            _isSourceRepositoryColumnVisible = value;
            RaisePropertyChanged(nameof(IsSourceRepositoryColumnVisible));
        }
    }
    public bool IsAnalyteColumnVisible
    {
        get => _isAnalyteColumnVisible;
        set
        {
            if (_isAnalyteColumnVisible == value) return;
            _isAnalyteColumnVisible = value;
            RaisePropertyChanged(nameof(IsAnalyteColumnVisible));
        }
    }
    /// <summary>
    /// The public name is IsComodityColumnVisible, while the backing field is spelled
    /// _isCommodityColumnVisible; bindings and app-state tracking see the property spelling.
    /// </summary>
    public bool IsComodityColumnVisible
    {
        get => _isCommodityColumnVisible;
        set
        {
            if (_isCommodityColumnVisible == value) return;
            _isCommodityColumnVisible = value;
            RaisePropertyChanged(nameof(IsComodityColumnVisible));
        }
    }
    public bool IsTestColumnVisible
    {
        get => _isTestColumnVisible;
        set
        {
            if (_isTestColumnVisible == value) return;
            _isTestColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestColumnVisible));
        }
    }
    public bool IsResult1ColumnVisible
    {
        get => _isResult1ColumnVisible;
        set
        {
            if (_isResult1ColumnVisible == value) return;
            _isResult1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult1ColumnVisible));
        }
    }
    public bool IsAcceptance1ColumnVisible
    {
        get => _isAcceptance1ColumnVisible;
        set
        {
            if (_isAcceptance1ColumnVisible == value) return;
            _isAcceptance1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsAcceptance1ColumnVisible));
        }
    }
    public bool? IsResult2ColumnVisible
    {
        get => _isResult2ColumnVisible;
        set
        {
            // Equals on nullable booleans treats null as its own value, so a change from null to
            // false is stored and raised.
            if (Equals(_isResult2ColumnVisible, value)) return;
            _isResult2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult2ColumnVisible));
        }
    }
    public bool? IsAcceptance2ColumnVisible
    {
        get => _isAcceptance2ColumnVisible;
        set
        {
            if (Equals(_isAcceptance2ColumnVisible, value)) return;
            _isAcceptance2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsAcceptance2ColumnVisible));
        }
    }
    public bool? IsResult3ColumnVisible
    {
        get => _isResult3ColumnVisible;
        set
        {
            if (Equals(_isResult3ColumnVisible, value)) return;
            _isResult3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult3ColumnVisible));
        }
    }
    public bool? IsAcceptance3ColumnVisible
    {
        get => _isAcceptance3ColumnVisible;
        set
        {
            if (Equals(_isAcceptance3ColumnVisible, value)) return;
            _isAcceptance3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsAcceptance3ColumnVisible));
        }
    }
    public bool IsControlPeakAreaColumnVisible
    {
        get => _isControlPeakAreaColumnVisible;
        set
        {
            if (_isControlPeakAreaColumnVisible == value) return;
            _isControlPeakAreaColumnVisible = value;
            RaisePropertyChanged(nameof(IsControlPeakAreaColumnVisible));
        }
    }
    public bool IsTestPeakArea1ColumnVisible
    {
        get => _isTestPeakArea1ColumnVisible;
        set
        {
            if (_isTestPeakArea1ColumnVisible == value) return;
            _isTestPeakArea1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea1ColumnVisible));
        }
    }
    public bool? IsTestPeakArea2ColumnVisible
    {
        get => _isTestPeakArea2ColumnVisible;
        set
        {
            if (Equals(_isTestPeakArea2ColumnVisible, value)) return;
            _isTestPeakArea2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea2ColumnVisible));
        }
    }
    public bool? IsTestPeakArea3ColumnVisible
    {
        get => _isTestPeakArea3ColumnVisible;
        set
        {
            if (Equals(_isTestPeakArea3ColumnVisible, value)) return;
            _isTestPeakArea3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea3ColumnVisible));
        }
    }
    public bool IsQuotient1ColumnVisible
    {
        get => _isQuotient1ColumnVisible;
        set
        {
            if (_isQuotient1ColumnVisible == value) return;
            _isQuotient1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient1ColumnVisible));
        }
    }
    public bool? IsQuotient2ColumnVisible
    {
        get => _isQuotient2ColumnVisible;
        set
        {
            if (Equals(_isQuotient2ColumnVisible, value)) return;
            _isQuotient2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient2ColumnVisible));
        }
    }
    public bool? IsQuotient3ColumnVisible
    {
        get => _isQuotient3ColumnVisible;
        set
        {
            if (Equals(_isQuotient3ColumnVisible, value)) return;
            _isQuotient3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient3ColumnVisible));
        }
    }
    public bool IsQuantificationRangeColumnVisible
    {
        get => _isQuantificationRangeColumnVisible;
        set
        {
            if (_isQuantificationRangeColumnVisible == value) return;
            _isQuantificationRangeColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuantificationRangeColumnVisible));
        }
    }
    public bool IsOperatorNameColumnVisible
    {
        get => _isOperatorNameColumnVisible;
        set
        {
            if (_isOperatorNameColumnVisible == value) return;
            _isOperatorNameColumnVisible = value;
            RaisePropertyChanged(nameof(IsOperatorNameColumnVisible));
        }
    }
    public bool IsLotNumberColumnVisible
    {
        get => _isLotNumberColumnVisible;
        set
        {
            if (_isLotNumberColumnVisible == value) return;
            _isLotNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsLotNumberColumnVisible));
        }
    }
    public bool IsStripNumberColumnVisible
    {
        get => _isStripNumberColumnVisible;
        set
        {
            if (_isStripNumberColumnVisible == value) return;
            _isStripNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsStripNumberColumnVisible));
        }
    }
    public bool IsReaderNameColumnVisible
    {
        get => _isReaderNameColumnVisible;
        set
        {
            if (_isReaderNameColumnVisible == value) return;
            _isReaderNameColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderNameColumnVisible));
        }
    }
    public bool IsReaderSerialNumberColumnVisible
    {
        get => _isReaderSerialNumberColumnVisible;
        set
        {
            if (_isReaderSerialNumberColumnVisible == value) return;
            _isReaderSerialNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderSerialNumberColumnVisible));
        }
    }
    public bool IsReaderFirmwareVersionColumnVisible
    {
        get => _isReaderFirmwareVersionColumnVisible;
        set
        {
            if (_isReaderFirmwareVersionColumnVisible == value) return;
            _isReaderFirmwareVersionColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderFirmwareVersionColumnVisible));
        }
    }
    public bool IsReaderLocationColumnVisible
    {
        get => _isReaderLocationColumnVisible;
        set
        {
            if (_isReaderLocationColumnVisible == value) return;
            _isReaderLocationColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderLocationColumnVisible));
        }
    }
    public bool IsImportDateColumnVisible
    {
        get => _isImportDateColumnVisible;
        set
        {
            if (_isImportDateColumnVisible == value) return;
            _isImportDateColumnVisible = value;
            RaisePropertyChanged(nameof(IsImportDateColumnVisible));
        }
    }
    public bool IsCurveColumnVisible
    {
        get => _isCurveColumnVisible;
        set
        {
            if (_isCurveColumnVisible == value) return;
            _isCurveColumnVisible = value;
            RaisePropertyChanged(nameof(IsCurveColumnVisible));
        }
    }
    /// <summary>
    /// The archive, unarchive and export commands take their can-execute predicates in the
    /// constructor and are re-evaluated through InvalidateCanExecuteCommands.
    /// </summary>
    public AsyncRelayCommand ArchiveSelectedCommand { get; }
    public AsyncRelayCommand UnarchiveSelectedCommand { get; }
    public AsyncRelayCommand ColumnSettingsResetCommand { get; }
    public RelayCommand<RadGridView> SelectionChangedCommand { get; }
    public AsyncRelayCommand ExportToCsvCommand { get; }
    public AsyncRelayCommand ExportTestsToPdfCommand { get; }
    public AsyncRelayCommand ExportAsGroupToPdfCommand { get; }
    public AsyncRelayCommand LoadedCommand { get; }
    public AsyncRelayCommand AddPendingTestReportsCommand { get; }
    public AsyncRelayCommand<TestReportViewModel> DetailsCommand { get; }

    public bool CanExecuteCommand
    {
        get { return _canExecuteCommand; }
        set
        {
            if (_canExecuteCommand == value) return;
            _canExecuteCommand = value;
            RaisePropertyChanged(nameof(CanExecuteCommand));
            // Toggling the busy gate immediately re-checks every command's predicate, so buttons
            // are disabled for the whole length of an action.
            InvalidateCanExecuteCommands();
        }
    }

    public HomeViewContainerViewModel(IAppState appState,
                                      ICsvExport csvExport,
                                      ITestReportExport testReportExport,
                                      IMediator mediator,
                                      IMessenger messenger,
                                      IReportManager reportManager,
                                      IReaderSyncService readerSyncService,
                                      IRepositorySyncService repositorySync,
                                      IDialogService dialogService,
                                      ILimsViewModel limsViewModel,
                                      ILogManager logManager)
    {
        _appState = appState;
        _testReportExport = testReportExport;
        _mediator = mediator;
        _reportManager = reportManager;
        _repositorySync = repositorySync;
        _readerSync = readerSyncService;
        _dialogService = dialogService;
        _csvExport = csvExport;
        _limsViewModel = limsViewModel;
        _logManager = logManager;
        _logger = logManager.CreateLogger<HomeViewContainerViewModel>();
        // Gives the LIMS view model a reference back to this instance; its ExportSettings is read
        // later during CSV export.
        _limsViewModel.HomeViewModel = this;
        // The commands are not yet created at this point, which is why
        // InvalidateCanExecuteCommands uses null-conditional calls.
        CanExecuteCommand = true;
        // Commands
        SelectionChangedCommand = new RelayCommand<RadGridView>(SelectionChanged);
        // Archive and unarchive share one method with a flag. Each command is enabled only when
        // the selection holds at least one row in the matching archived state.
        ArchiveSelectedCommand = new AsyncRelayCommand(async () => await ArchiveUnarchiveSelectedAsync(true).ConfigureAwait(false), CanSelectedBeArchived);
        UnarchiveSelectedCommand = new AsyncRelayCommand(async () => await ArchiveUnarchiveSelectedAsync(false).ConfigureAwait(false), CanSelectedBeUnarchived);
        ColumnSettingsResetCommand = new AsyncRelayCommand(ResetColumnVisibilitySettingsAsync);
        ExportToCsvCommand = new AsyncRelayCommand(async () => await ExportToCsvAsync().ConfigureAwait(false), CanSelectedBeExported);
        ExportTestsToPdfCommand = new AsyncRelayCommand(async () => await ExportTestsToPdfAsync().ConfigureAwait(false), CanSelectedBeExported);
        // Same export path as the per-test PDF command, but with the group flag set, so the
        // selection is written as one file.
        ExportAsGroupToPdfCommand = new AsyncRelayCommand(async () => await ExportTestsToPdfAsync(true).ConfigureAwait(false), CanSelectedBeExported);
        AddPendingTestReportsCommand = new AsyncRelayCommand(async () => await AddPendingTestReportsAsync().ConfigureAwait(false), CanSyncNewTestReports);
        DetailsCommand = new AsyncRelayCommand<TestReportViewModel>(ShowDetails);
        LoadedCommand = new AsyncRelayCommand(async () =>
        {
            // Loaded can fire more than once for the same view; only the first call loads results.
            if (_initialLoadDone) return;
            await LoadResults();
        });
        MissingImagesInfo = [];
        // Registers this instance with the app state. ResetColumnVisibilitySettingsAsync later
        // asks the app state to apply its defaults to it.
        _appState.Track(this);
        // Messages
        messenger.Register<ArchivedResultsLoadedMessage>(this, (_, m) => AddArchivedReportsAndStartSync(m.ArchivedReports));
        messenger.Register<PendingResultsMessage>(this, (_, m) => NewResultsPending(m.PendingResults));
        messenger.Register<ReportsUpdatedMessage>(this, (_, m) => RegenerateReports(m.ReportIds));
    }

    private void RegenerateReports(IReadOnlyList<Guid> reportIds)
    {
        // Only rows whose report id appears in the message are regenerated; ids without a matching
        // row are ignored.
        foreach (var viewModel in TestReportViewModels.Where(x => reportIds.Contains(x.TestReport.Id)))
        {
            viewModel.Regenerate();
        }
    }

    private async Task ScanAndSyncEverythingAsync()
    {
        // The steps run in sequence: reader status, reader sync, source connectivity, source sync,
        // destination connectivity, destination sync. An exception in any step skips the remaining
        // steps for that tick.
        await _readerSync.CheckAllReadersStatusAsync().ConfigureAwait(false);
        await _readerSync.SyncAllReaders();
        await _repositorySync.CheckConnectivity(isSource: true);
        await _repositorySync.SyncAllSources();
        await _repositorySync.CheckConnectivity(isSource: false);
        await _repositorySync.SyncAllDestinations();
    }

    private void NewResultsPending(int numberPending)
    {
        NumberOfPendingItems = numberPending;
        // The localized template takes the pending count, so 3 pending reports puts 3 into the
        // button label. The assignment is marshalled because the message may arrive off the UI
        // thread.
        this.InvokeOnUIThread(() => AddPendingTestReportsButtonText = string.Format(Localize.GetValue("HomeViewContainer_SyncNewTestReportsButton"), NumberOfPendingItems));
        // The add-pending command depends on the new count, so its enabled state is refreshed.
        InvalidateCanExecuteCommands();
    }

    private async Task LoadResults()
    {
        _initialLoadDone = true;
        // Select is lazy; the view models are created when AddRange enumerates the sequence.
        var testReportViewModels = (await _reportManager.GetReports()).Select(entity => new TestReportViewModel(entity));
        TestReportViewModels.AddRange(testReportViewModels);
        // AddRange on the existing collection does not go through the TestReportViewModels setter,
        // so the count is notified explicitly.
        OnPropertyChanged(nameof(NumberOfAvailableItems));
        // Only the current reports are added here; archived rows are added later by the
        // ArchivedResultsLoadedMessage handler.
        await _reportManager.StartArchivedLoad();
        await _readerSync.CheckAllReadersStatusAsync();
    }

    private void AddArchivedReportsAndStartSync(IReadOnlyList<TestReport> archivedResults)
    {
        // The lazy sequence is first enumerated inside the UI-thread callback, so the view models
        // are built on that thread.
        var newViewModels = archivedResults.Select(entity => new TestReportViewModel(entity));
        this.InvokeOnUIThread(() =>
        {
            TestReportViewModels.AddRange(newViewModels);
            // The show-archived checkbox becomes usable only after the archived rows are in the
            // collection.
            IsArchivedCheckEnabled = true;
        });
        // Each received message starts its own interval. The first sync runs one minute after the
        // archived rows arrive, then every minute after that.
        Observable.Interval(TimeSpan.FromMinutes(1)).Subscribe(async _ =>
        {
            try
            {
                await ScanAndSyncEverythingAsync().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Logged and shown; the next tick tries the sync again.
                _logger.LogError(e, "Unknown exception happened in the periodic sync");
                // The error dialog shows the exception message inside a localized template, and
                // the interval keeps running.
                _logManager.ShowErrorDialog(string.Format(Localize.GetValue("ErrorMessage_SyncErrorMessage"), e.Message));
            }
        });
    }

    /// <summary>
    /// Only the commands with can-execute predicates are listed; DetailsCommand, LoadedCommand and
    /// ColumnSettingsResetCommand are always enabled.
    /// </summary>
    private void InvalidateCanExecuteCommands() =>
        this.InvokeOnUIThread(() =>
        {
            ArchiveSelectedCommand?.NotifyCanExecuteChanged();
            UnarchiveSelectedCommand?.NotifyCanExecuteChanged();
            ExportToCsvCommand?.NotifyCanExecuteChanged();
            ExportTestsToPdfCommand?.NotifyCanExecuteChanged();
            ExportAsGroupToPdfCommand?.NotifyCanExecuteChanged();
            AddPendingTestReportsCommand?.NotifyCanExecuteChanged();
        });

    /// <summary>
    /// Sync needs both an idle gate and at least one pending report.
    /// </summary>
    private bool CanSyncNewTestReports() => CanExecuteCommand && HasPendingTestReportsAvailable;

    private async Task AddPendingTestReportsAsync()
    {
        // Closing the gate disables every predicate-based command until the pending reports are
        // added.
        CanExecuteCommand = false;
        // The pending reports are fetched and cleared in one call, so a repeated add does not
        // bring in the same reports again.
        var reports = await _reportManager.GetAndClearPendingReports();
        var viewModels = reports.Select(entity => new TestReportViewModel(entity));
        // Resetting the count disables the sync command before the rows appear.
        NumberOfPendingItems = 0;
        // Count enumerates the lazy sequence once for the notification text; AddRange enumerates
        // it again on the UI thread.
        var count = viewModels.Count();
        this.InvokeOnUIThread(() => TestReportViewModels.AddRange(viewModels));
        // The success notification reports how many reports were taken from the pending set.
        await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("SuccessNotification_NewResultsAdded"), count), NotificationType.Success));
        InvalidateCanExecuteCommands();
        RaisePropertyChanged(nameof(NumberOfAvailableItems));
        CanExecuteCommand = true;
    }

    private async Task ResetColumnVisibilitySettingsAsync()
    {
        // Applying the defaults runs on a pool thread, and the column setters raise their change
        // notifications from there.
        await Task.Run(() => _appState.ApplyDefaults(this)).ConfigureAwait(false);
    }

    private void SelectionChanged(RadGridView gridView)
    {
        var list = new List<TestReportViewModel>();
        // Cast assumes that every selected grid item is a TestReportViewModel.
        list.AddRange(gridView.SelectedItems.Cast<TestReportViewModel>());
        // A new read-only list keeps the snapshot unchanged when the grid's own selection changes
        // later.
        SelectedItems = new ReadOnlyCollection<TestReportViewModel>(list);
        HasSelectedItems = SelectedItems.Count != 0;
        InvalidateCanExecuteCommands();
    }

    private async Task ShowDetails(TestReportViewModel testReport) => await _mediator.Send(new ShowTestReportDetailsRequest(testReport));
    /// <summary>
    /// Both predicates can be true at once. For example, a selection of 2 archived rows and 1
    /// active row enables both archive and unarchive.
    /// </summary>
    private bool CanSelectedBeArchived() => CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => !item.IsArchived);
    private bool CanSelectedBeUnarchived() => CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => item.IsArchived);

    private async Task ArchiveUnarchiveSelectedAsync(bool doArchive)
    {
        CanExecuteCommand = false;
        using var cancellationTokenSource = new CancellationTokenSource();
        // The localized button caption is reused as the busy indicator's label.
        var requestName = doArchive ? Localize.GetValue("HomeViewContainer_ArchiveSelectedButton") : Localize.GetValue("HomeViewContainer_UnarchiveSelectedButton");
        // Copies the selection so that a change in the grid during the busy operation does not
        // alter which reports are archived or refreshed.
        var selectedBackup = new List<TestReportViewModel>(SelectedItems);
        // BusyRequest runs the callback while the busy indicator shows the label, and the mediator
        // call completes when the callback has finished.
        await _mediator.Send(new BusyRequest(async c =>
        {
            await _reportManager.ArchiveReports(selectedBackup.Select(x => x.TestReport).ToList(), doArchive);
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
        },
        requestName),
        cancellationTokenSource.Token);
        foreach (var item in selectedBackup)
        {
            // Each row re-reads its archived state after the report manager has changed it, which
            // is what NumberOfAvailableItems and the predicates read.
            item.RefreshArhivedStatus();
        }
        RaisePropertyChanged(nameof(NumberOfAvailableItems));
        cancellationTokenSource.Dispose();
        CanExecuteCommand = true;
        // The selection is unchanged but the archived states are different, so the archive and
        // unarchive predicates are re-evaluated.
        InvalidateCanExecuteCommands();
    }

    private bool CanSelectedBeExported() => CanExecuteCommand && HasSelectedItems;

    private async Task ExportTestsToPdfAsync(bool exportAsGroup = false)
    {
        // Ask for save file path
        if (!ExportTestsToPdfCommand.CanExecute(null)) return;
        // Seeds the dialog with the last export location; the dialog writes the chosen location
        // back through the ref parameter.
        var path = ExportPath;
        // A group export or a single selected row goes to one named file; a multi-row selection
        // exported per test goes to a folder.
        if (exportAsGroup || SelectedItems.Count == 1)
        {
            // A group uses a helper-generated name, while a single row supplies its own PDF file
            // name.
            var fileName = exportAsGroup
                ? GroupPdfHelper.GetFileName()
                : SelectedItems.First().GeneratePdfFileName();

            // If the dialog is cancelled, nothing is exported and ExportPath keeps its previous
            // value.
            if (!_dialogService.TrySaveFileDialog(fileName, "pdf", ref path)) return;

            ExportPath = path;
            await ExecuteExportTestsToPdfAsync(exportAsGroup).ConfigureAwait(false);
        }
        else if (SelectedItems.Count > 1)
        {
            // For several separate PDFs, only a folder is chosen; the export names each file
            // inside it.
            if (!_dialogService.TryOpenFolderDialog(ref path)) return;
            ExportPath = path;
            await ExecuteExportTestsToPdfAsync(false).ConfigureAwait(false);
        }
    }

    private async Task ExecuteExportTestsToPdfAsync(bool exportAsGroup)
    {
        CanExecuteCommand = false;
        await _mediator.Send(new BusyRequest(async c =>
        {
            // ExportPath was set by a dialog just before this call. The export returns how many
            // PDFs succeeded, and that count feeds the notification.
            var successCount = await _testReportExport.ToPdfAsync(SelectedItems, ExportPath!, exportAsGroup);
            // Smart.Format lets the localized template choose its wording from the success count,
            // for example singular or plural forms.
            var resultMessage = Smart.Format(CultureInfo.CurrentCulture, Localize.GetValue("Notification_PDFExport"), successCount);
            await _mediator.Send(new NotificationRequest(resultMessage, NotificationType.Success), c);
        }, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .PDF")));

        CanExecuteCommand = true;
    }

    private async Task ExportToCsvAsync()
    {
        // Returns early when the command is disabled or nothing is selected, so no dialog opens.
        if (!ExportToCsvCommand.CanExecute(null) || SelectedItems.Count < 1) return;
        var path = ExportPath;
        // The default file name comes from a helper that takes two fixed labels.
        var fileName = EntityExtensions.GenerateCsvFileName("AVPro", "Export");
        if (!_dialogService.TrySaveFileDialog(fileName, "csv", ref path)) return;
        ExportPath = path;
        await ExecuteExportToCsvAsync().ConfigureAwait(false);
    }

    private async Task ExecuteExportToCsvAsync()
    {
        CanExecuteCommand = false;
        await _mediator.Send(new BusyRequest(async _ =>
        {
            // The success notification is sent only when ToCsv returns true; a false result ends
            // the busy action silently. The column set comes from the LIMS export settings.
            if (_csvExport.ToCsv(SelectedItems.Select(x => x.TestReport), ExportPath!, _limsViewModel.ExportSettings, true))
            {
                await _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_CSVExport"), NotificationType.Success), _);
            }
        },
        string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));
        // The gate reopens after the busy request completes, whether or not the CSV write
        // succeeded.
        CanExecuteCommand = true;
    }
}
