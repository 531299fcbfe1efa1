/*
 * Manages the home screen's grid of test reports. It loads reports through the mediator, keeps a
 * count of visible rows, archives, unarchives and exports selected rows, and syncs newly received
 * reports. New reports arrive in two concurrent bags: NewTestReports is drained and saved to the
 * database, while PendingTestReportsForGirdView is merged with the grid for a LIMS export and
 * later moved into the grid. CanExecuteCommand is cleared while a command runs and set again
 * afterwards, and changes to it, to the selection or to the pending count re-evaluate command
 * availability on the UI thread. Two static semaphores keep saves and grid merges from
 * overlapping.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Annotations;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Handlers;
using RenteVik.Dalvevex.Application.Handlers.TestReports;
using RenteVik.Dalvevex.Application.Helpers.LIMS;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Services;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using SmartFormat;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using MediatR;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.Dalvevex.Application.Handlers.AVPro;
#pragma warning disable 108

namespace RenteVik.Dalvevex.UI.ViewModels.Home;

public partial class HomeViewContainerViewModel : ViewModelBase, IHomeViewContainerViewModel, ISingletonDependency
{
    private readonly IAppState _appState;
    private readonly ITestReportMatcher _export;
    private readonly ILimsViewModel _limsViewModel;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    private readonly IMediator _mediator;
    private readonly IMessenger _messenger;

    /// <summary>
    /// Count of one and static, so it is shared by every instance; SaveNewTestReports waits on it
    /// asynchronously, so concurrent calls queue and run one at a time.
    /// </summary>
    private static readonly SemaphoreSlim _lockSaveNewTestReports = new(1);
    /// <summary>
    /// Used only with Wait(0): while a merge holds it, another merge attempt returns at once
    /// instead of queuing, and the pending reports stay in the bag for a later call.
    /// </summary>
    private static readonly SemaphoreSlim _lockAddTestReportsToGridView = new(1);
    private bool _canExecuteCommand;
    private string _exportPath;
    private bool _isShowArchivedChecked;
    private bool _hasSelectedItems;
    private bool _hasPendingTestReportsAvailable;
    private string _addPendingTestReportsButtonText;
    private RadObservableCollection<TestReportViewModel> _testReportViewModels;
    private IReadOnlyCollection<TestReportViewModel> _selectedItems;

    /// <summary>
    /// The path to which to export
    /// </summary>
    public string ExportPath
    {
        get => _exportPath;
        set
        {
            // Ordinal comparison; assigning the same path raises no notification.
            if (string.Equals(_exportPath, value, StringComparison.Ordinal))
                return;

            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    /// <summary>
    /// Show the archived Test Reports
    /// </summary>
    public bool IsShowArchivedChecked
    {
        get => _isShowArchivedChecked;
        set
        {
            if (_isShowArchivedChecked == value)
                return;

            _isShowArchivedChecked = value;
            // NumberOfAvailableItems depends on this flag, so it is raised as well for bindings to
            // recount.
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged(nameof(IsShowArchivedChecked));
        }
    }

    /// <summary>
    /// Null while the collection is unset. Example: 10 reports with 3 archived give 7 when the box
    /// is unchecked and 10 when it is checked.
    /// </summary>
    public int? NumberOfAvailableItems => IsShowArchivedChecked
        ? TestReportViewModels?.Count
        : TestReportViewModels?.Count(x => !x.IsArchived);

    /// <summary>
    /// If true, a Test Report is currently selected
    /// </summary>
    public bool HasSelectedItems
    {
        get => _hasSelectedItems;
        set
        {
            if (_hasSelectedItems == value)
                return;

            _hasSelectedItems = value;
            RaisePropertyChanged(nameof(HasSelectedItems));
        }
    }

    /// <summary>
    /// The <see cref="TestReportViewModel"/> to be listed in the grid
    /// </summary>
    public RadObservableCollection<TestReportViewModel> TestReportViewModels
    {
        get => _testReportViewModels;
        private set
        {
            // Assigning a new collection also refreshes the count. The CollectionChanged handler
            // from LoadTestReports is attached to whichever instance is present at that moment,
            // and a replacement instance does not carry it.
            if (Equals(TestReportViewModels, value))
                return;

            _testReportViewModels = value;

            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged(nameof(TestReportViewModels));
        }
    }

    /// <summary>
    /// The currently selected <see cref="TestReportViewModel"/>
    /// </summary>
    public IReadOnlyCollection<TestReportViewModel> SelectedItems
    {
        get => _selectedItems;
        private set
        {
            if (Equals(SelectedItems, value))
                return;

            _selectedItems = value;

            RaisePropertyChanged(nameof(SelectedItems));
        }
    }

    /// <summary>
    /// Reports waiting to be written to the database. SaveNewTestReportsToDatabase drains this bag
    /// and puts the reports back if the save throws. ConcurrentBag keeps no order.
    /// </summary>
    public ConcurrentBag<TestReport> NewTestReports { get; }
    /// <summary>
    /// Reports waiting to appear in the grid. ExportToLimsAsync only reads this bag,
    /// LoadNewTestReports drains it, and its count feeds the sync button text.
    /// </summary>
    public ConcurrentBag<TestReport> PendingTestReportsForGirdView { get; }

    public bool HasPendingTestReportsAvailable
    {
        get => _hasPendingTestReportsAvailable;
        set
        {
            if (_hasPendingTestReportsAvailable == value)
                return;

            _hasPendingTestReportsAvailable = value;
            RaisePropertyChanged(nameof(HasPendingTestReportsAvailable));
        }
    }

    public string AddPendingTestReportsButtonText
    {
        get => _addPendingTestReportsButtonText;
        set
        {
            if (string.Equals(_addPendingTestReportsButtonText, value, StringComparison.Ordinal))
                return;

            _addPendingTestReportsButtonText = value;
            RaisePropertyChanged(nameof(AddPendingTestReportsButtonText));
        }
    }

    private async Task LoadTestReports()
    {
        // The response's Data may be null, which is handled below.
        var testReports = await _mediator.Send(new ListTestReportsRequest());

        // Select is lazy, so the view models are created only when AddRange enumerates the
        // sequence inside the UI-thread callback.
        var viewModels = testReports.Data?.Select(entity => new TestReportViewModel(entity, _mediator))
                         ?? Enumerable.Empty<TestReportViewModel>();

        // Data can be null, so an empty sequence is passed to AddRange in that case.
        DispatcherExtensions.InvokeOnUIThread(this, () => { TestReportViewModels.AddRange(viewModels); });

        // Publishes the reports now in the grid to other messenger recipients.
        _messenger.Send(new TestReportsMessage(TestReportViewModels.Select(s => s.TestReport)));

        // Subscribed here, after the first fill is dispatched, and the count is then raised once
        // explicitly on the next line.
        TestReportViewModels.CollectionChanged += TestReportViewModels_CollectionChanged;
        OnPropertyChanged(nameof(NumberOfAvailableItems));
    }

    /// <summary>
    /// Copies a reader's new name and last QC date onto the Reader objects referenced by grid
    /// reports that have the same Id. Distinct keeps a reader shared by many reports from being
    /// visited more than once.
    /// </summary>
    private void ReaderUpdatedHandler(object recipient, ReaderUpdatedMessage message)
    {
        var existingReports = TestReportViewModels
            .Select(x => x.TestReport.Reader)
            .Distinct()
            .Where(x => x.Id == message.Value.Id);

        foreach (var existingReport in existingReports)
        {
            existingReport.Name = message.Value.Name;
            existingReport.LastQCDate = message.Value.LastQCDate;
        }
    }

    private async Task SaveNewTestReportsToDatabase()
    {
        var numberOfChanges = 0;
        var testReports = new List<TestReport>();
        // Drains the bag into a local list. A failed TryTake only re-checks emptiness.
        // numberOfChanges ends up equal to testReports.Count.
        while (!NewTestReports.IsEmpty)
        {
            if (!NewTestReports.TryTake(out var newTestReport))
                continue;

            testReports.Add(newTestReport);
            numberOfChanges++;
        }

        try
        {
            // Sent even when the list is empty.
            await _mediator.Send(new SaveTestReportsRequest(testReports));
        }
        catch
        {
            // On failure the taken reports go back into the bag so the next save retries them. The
            // rethrow reaches the catch in SaveNewTestReports, which logs it.
            foreach (var testReport in testReports)
                NewTestReports.Add(testReport);
            throw;
        }
        _logger.LogDebug("{NumberOfChanges} changes saved to database", numberOfChanges);
    }

    private async Task ExportToLimsAsync()
    {
        // Runs only when reports are pending. The bag is read here and not emptied, so the same
        // reports remain for the later grid merge.
        if (!PendingTestReportsForGirdView.IsEmpty)
        {
            var allReports = new List<TestReportViewModel>();
            allReports.AddRange(TestReportViewModels);
            allReports.AddRange(PendingTestReportsForGirdView.Select(testReport =>
                new TestReportViewModel(testReport, _mediator)));

            // Grid rows and pending reports are combined, newest DateCreated first. Example: 3
            // rows in the grid and 2 pending send 5 reports to LIMS.
            allReports = allReports.OrderByDescending(o => o.DateCreated).ToList();

            // The debug line is logged only when the LIMS export reports success.
            if (await _limsViewModel.ExportToLIMSAsync(allReports))
                _logger.LogDebug("{AllReportsCount} reports saved to LIMS", allReports.Count);
        }
    }

    private async Task AddPendingTestReportsToGridViewAsync(bool isPendingTestReportsCommand = false)
    {
        // Non-blocking attempt. If another merge holds the semaphore, this call does nothing.
        if (!_lockAddTestReportsToGridView.Wait(0))
            return;

        _logger.LogDebug("Refreshing TestReportViewModels");

        // The command path shows the busy indicator through BusyRequest and awaits it. The
        // automatic path calls the local function directly with CancellationToken.None.
        if (isPendingTestReportsCommand)
            await _mediator.Send(new BusyRequest(LoadNewTestReports));
        else
            LoadNewTestReports(CancellationToken.None);

        _lockAddTestReportsToGridView.Release();

        return;

        // The token parameter is a discard and is not used inside.
        async Task LoadNewTestReports(CancellationToken _)
        {
            if (PendingTestReportsForGirdView.IsEmpty)
                return;

            while (!PendingTestReportsForGirdView.IsEmpty)
            {
                if (!PendingTestReportsForGirdView.TryTake(out var newTestReport))
                    continue;

                // Matching is by entity Id. Example: pending Ids {5, 9} with row 5 already in the
                // grid replace row 5's TestReport in place and append a new row for 9 on the UI
                // thread.
                var existingTestReportViewModel = TestReportViewModels.FirstOrDefault(x => x.TestReport.Id == newTestReport.Id);
                if (existingTestReportViewModel is not null)
                {
                    existingTestReportViewModel.TestReport = newTestReport;
                }
                else
                {
                    DispatcherExtensions.InvokeOnUIThread(this,
                        () => { TestReportViewModels.Add(new TestReportViewModel(newTestReport, _mediator)); });
                }
            }

            // Passing false makes the button reflect the bag's emptiness. It stays visible only if
            // more reports arrived while the loop ran.
            UpdatePendingTestReportsButton(false);
        }
    }

    private void InvalidateCanExecuteCommands()
    {
        // CanExecuteChanged is raised on the UI thread. The null-conditional calls cover
        // invocations made before a command property is assigned.
        DispatcherExtensions.InvokeOnUIThread(this, () =>
        {
            ArchiveSelectedCommand?.NotifyCanExecuteChanged();
            UnarchiveSelectedCommand?.NotifyCanExecuteChanged();
            ExportToCSVCommand?.NotifyCanExecuteChanged();
            ExportToPDFCommand?.NotifyCanExecuteChanged();
            // Five of the eight command properties are refreshed here. Column reset, selection
            // change and loaded are not re-evaluated.
            AddPendingTestReportsCommand?.NotifyCanExecuteChanged();
        });
    }

    private bool CanSyncNewTestReports()
    {
        // The sync command needs both the general command gate and at least one visible pending
        // report.
        return CanExecuteCommand && HasPendingTestReportsAvailable;
    }

    [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
    private async Task AddPendingTestReportsAsync()
    {
        // Clearing the gate disables every guarded command until the merge finishes.
        CanExecuteCommand = false;

        await AddPendingTestReportsToGridViewAsync(true);

        CanExecuteCommand = true;
    }

    [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
    private async Task ResetColumnVisibilitySettingsAsync()
    {
        // ApplyDefaults runs on a thread-pool thread. Because of ConfigureAwait(false), the method
        // does not resume on the calling context.
        await Task.Run(() => { _appState.ApplyDefaults(this); }).ConfigureAwait(false);
    }

    private void TestReportViewModels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Any add, remove or reset in the grid collection changes the visible count.
        RaisePropertyChanged(nameof(NumberOfAvailableItems));
    }

    private void SelectionChanged(IReadOnlyCollection<object> selectedItems)
    {
        // Cast throws InvalidCastException if the grid passes an item that is not a
        // TestReportViewModel. ToArray takes a snapshot, so later changes to the grid's own
        // selection list do not alter it.
        SelectedItems = selectedItems.Cast<TestReportViewModel>().ToArray();

        HasSelectedItems = SelectedItems.Any();

        InvalidateCanExecuteCommands();
    }

    private bool CanSelectedBeArchived()
    {
        // Enabled when at least one selected row is unarchived. A mixed selection of 2 archived
        // rows and 1 unarchived row enables both archive and unarchive.
        return CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => !item.IsArchived);
    }

    private bool CanSelectedBeUnarchived()
    {
        return CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => item.IsArchived);
    }

    private async Task ArchiveUnarchiveSelectedAsync(bool doArchive)
    {
        CanExecuteCommand = false;

        var refreshIsRequired = false;

        var cancellationTokenSource = new CancellationTokenSource();
        // The localized button text doubles as the busy indicator's label.
        var actionName = doArchive
            ? Localize.GetValue("HomeViewContainer_ArchiveSelectedButton")
            : Localize.GetValue("HomeViewContainer_UnarchiveSelectedButton");

        //Check selected
        foreach (var selectedItem in SelectedItems)
        {
            // The flag is set on every selected view model before anything is persisted, so any
            // non-empty selection leads to a database update.
            selectedItem.IsArchived = doArchive;
            refreshIsRequired = true;
        }

        //mark selected
        if (refreshIsRequired)
        {
            await _mediator.Send(new BusyRequest(
                    async _ =>
                    {
                        // Sends the entities of all selected rows, including those whose flag
                        // already matched doArchive.
                        await _mediator.Send(new UpdateArchiveStatusRequest(
                            SelectedItems.Select(x => x.TestReport).ToArray()), cancellationTokenSource.Token);

                        // The visible count depends on archive flags while archived rows are
                        // hidden.
                        RaisePropertyChanged(nameof(NumberOfAvailableItems));
                    },
                    actionName),
                cancellationTokenSource.Token);
        }

        // Setting the gate back to true already re-evaluates the commands, and the explicit call
        // afterwards re-evaluates them again with the new archive flags.
        CanExecuteCommand = true;

        InvalidateCanExecuteCommands();
    }

    private bool CanSelectedBeExported()
    {
        return CanExecuteCommand && HasSelectedItems;
    }

    private async Task ExportToCSVAsync()
    {
        CanExecuteCommand = false;

        // The extension text is passed as the single format argument of the localized busy label.
        await _mediator.Send(new BusyRequest(async _ =>
        {
            // The success notification appears only when _export.Matches returns true for the
            // selected rows and ExportPath.
            if (_export.Matches(SelectedItems, ExportPath))
                await _mediator.Send(new NotificationRequest(
                    Localize.GetValue("SuccessNotification_CSVExport"),
                    NotificationType.Info));

        }, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));

        CanExecuteCommand = true;
    }

    private async Task ExportToPDFAsync()
    {
        CanExecuteCommand = false;

        await _mediator.Send(new BusyRequest(async cancellationToken =>
        {
            // The returned value is inserted into the localized notification template through
            // SmartFormat, using the current culture.
            var exitCode = await _export.CountMatchesAsync(SelectedItems, ExportPath);

            var message = Smart.Format(CultureInfo.CurrentCulture, Localize.GetValue("Notification_PDFExport"), exitCode);
            await _mediator.Send(new NotificationRequest(message, NotificationType.Info), cancellationToken);

        }, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .PDF")));

        CanExecuteCommand = true;
    }

    public async Task SaveNewTestReports(bool isManualSync, bool showMissingImagesReport = true)
    {
        // WaitAsync queues the call rather than skipping it, unlike the grid-merge lock.
        await _lockSaveNewTestReports.WaitAsync();

        // For a manual sync the button is hidden while the save runs. Otherwise it shows whether
        // reports are pending.
        UpdatePendingTestReportsButton(isManualSync);

        try
        {
            // If this throws, the reports are back in NewTestReports, and the LIMS export and grid
            // merge below are skipped for this run.
            await SaveNewTestReportsToDatabase();

            // After ConfigureAwait(false) the rest may continue off the UI thread, which is why
            // grid and button updates go through InvokeOnUIThread.
            await ExportToLimsAsync().ConfigureAwait(false);

            // Only a manual sync moves pending reports into the grid. Automatic saves leave them
            // pending, and the button advertises them.
            if (isManualSync)
            {
                await AddPendingTestReportsToGridViewAsync();

                if (showMissingImagesReport)
                    ReportAllMissingImages();
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Unknown exception happened saving new test peports");
        }
        finally
        {
            // Runs on success and failure, so the button state is refreshed and the semaphore
            // freed even when the save fails.
            UpdatePendingTestReportsButton(isManualSync);
            _lockSaveNewTestReports.Release();
        }
    }

    public void UpdatePendingTestReportsButton(bool hideButton)
    {
        DispatcherExtensions.InvokeOnUIThread(this, () =>
        {
            // Example: hideButton false with 4 pending reports shows the button. hideButton true
            // hides it whatever the count.
            HasPendingTestReportsAvailable = !hideButton && !PendingTestReportsForGirdView.IsEmpty;

            // The pending count is the format argument of the localized button text, so the text
            // is updated even while the button is hidden.
            AddPendingTestReportsButtonText = string.Format(
                Localize.GetValue("HomeViewContainer_SyncNewTestReportsButton"),
                PendingTestReportsForGirdView?.Count);
                });

        InvalidateCanExecuteCommands();
    }

    private async Task ArchiveSelectedAsync()
    {
        // Thin async wrappers like this one and the three below forward the command to the shared
        // implementation.
        await ArchiveUnarchiveSelectedAsync(true).ConfigureAwait(false);
    }

    private async Task UnarchiveSelectedAsync()
    {
        await ArchiveUnarchiveSelectedAsync(false).ConfigureAwait(false);
    }

    private async Task ExportSelectedToCSVAsync()
    {
        await ExportToCSVAsync().ConfigureAwait(false);
    }

    private async Task ExportSelectedToPDFAsync()
    {
        await ExportToPDFAsync().ConfigureAwait(false);
    }

    private async Task ExecuteAddPendingTestReportsAsync()
    {
        await AddPendingTestReportsAsync().ConfigureAwait(false);
    }

    private async Task OnLoadedAsync()
    {
        // Loads only once: if the grid already has rows, for example when the view is loaded
        // again, nothing is fetched. TestReportViewModels must already be assigned here.
        if (TestReportViewModels.Any())
            return;

        await _mediator.Send(new BusyRequest(async _ => { await LoadTestReports(); }));
    }

    /// <summary>
    /// Command properties bound by the view, with get-only accessors; five of them are re-evaluated
    /// by InvalidateCanExecuteCommands.
    /// </summary>
    public AsyncRelayCommand ArchiveSelectedCommand { get; }
    public AsyncRelayCommand UnarchiveSelectedCommand { get; }
    public AsyncRelayCommand ColumnSettingsResetCommand { get; }
    public RelayCommand<IReadOnlyCollection<object>> SelectionChangedCommand { get; }
    public AsyncRelayCommand ExportToCSVCommand { get; }
    public AsyncRelayCommand ExportToPDFCommand { get; }
    public AsyncRelayCommand LoadedCommand { get; }
    public AsyncRelayCommand AddPendingTestReportsCommand { get; }

    #region Grid's columns display property

    /// <summary>
    /// The column visibility flags below each notify only when the value actually changes.
    /// </summary>
    private bool _isComodityColumnVisible;
    public bool IsComodityColumnVisible
    {
        get => _isComodityColumnVisible;
        set
        {
            if (_isComodityColumnVisible == value)
                return;

            _isComodityColumnVisible = value;
            RaisePropertyChanged(nameof(IsComodityColumnVisible));
        }
    }

    private bool _isTestColumnVisible;
    public bool IsTestColumnVisible
    {
        get => _isTestColumnVisible;
        set
        {
            if (_isTestColumnVisible == value)
                return;

            _isTestColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestColumnVisible));
        }
    }

    private bool _isResult1ColumnVisible;
    public bool IsResult1ColumnVisible
    {
        get => _isResult1ColumnVisible;
        set
        {
            if (_isResult1ColumnVisible == value)
                return;

            _isResult1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult1ColumnVisible));
        }
    }

    /// <summary>
    /// Nullable flag: Equals compares the values, so null equals null, and a change between null
    /// and false is raised.
    /// </summary>
    private bool? _isResult2ColumnVisible;
    public bool? IsResult2ColumnVisible
    {
        get => _isResult2ColumnVisible;
        set
        {
            if (Equals(IsResult2ColumnVisible, value))
                return;

            _isResult2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult2ColumnVisible));
        }
    }

    private bool? _isResult3ColumnVisible;
    public bool? IsResult3ColumnVisible
    {
        get => _isResult3ColumnVisible;
        set
        {
            if (Equals(IsResult3ColumnVisible, value))
                return;

            _isResult3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsResult3ColumnVisible));
        }
    }

    private bool _isControlPeakAreaColumnVisible;
    public bool IsControlPeakAreaColumnVisible
    {
        get => _isControlPeakAreaColumnVisible;
        set
        {
            if (_isControlPeakAreaColumnVisible == value)
                return;

            _isControlPeakAreaColumnVisible = value;
            RaisePropertyChanged(nameof(IsControlPeakAreaColumnVisible));
        }
    }

    private bool _isTestPeakArea1ColumnVisible;
    public bool IsTestPeakArea1ColumnVisible
    {
        get => _isTestPeakArea1ColumnVisible;
        set
        {
            if (_isTestPeakArea1ColumnVisible == value)
                return;

            _isTestPeakArea1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea1ColumnVisible));
        }
    }

    private bool? _isTestPeakArea2ColumnVisible;
    public bool? IsTestPeakArea2ColumnVisible
    {
        get => _isTestPeakArea2ColumnVisible;
        set
        {
            if (Equals(IsTestPeakArea2ColumnVisible, value))
                return;

            _isTestPeakArea2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea2ColumnVisible));
        }
    }

    private bool? _isTestPeakArea3ColumnVisible;
    public bool? IsTestPeakArea3ColumnVisible
    {
        get => _isTestPeakArea3ColumnVisible;
        set
        {
            if (Equals(IsTestPeakArea3ColumnVisible, value))
                return;

            _isTestPeakArea3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsTestPeakArea3ColumnVisible));
        }
    }

    private bool _isQuotient1ColumnVisible;
    public bool IsQuotient1ColumnVisible
    {
        get => _isQuotient1ColumnVisible;
        set
        {
            if (_isQuotient1ColumnVisible == value)
                return;

            _isQuotient1ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient1ColumnVisible));
        }
    }

    private bool? _isQuotient2ColumnVisible;
    public bool? IsQuotient2ColumnVisible
    {
        get => _isQuotient2ColumnVisible;
        set
        {
            if (Equals(IsQuotient2ColumnVisible, value))
                return;

            _isQuotient2ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient2ColumnVisible));
        }
    }

    private bool? _isQuotient3ColumnVisible;
    public bool? IsQuotient3ColumnVisible
    {
        get => _isQuotient3ColumnVisible;
        set
        {
            if (Equals(IsQuotient3ColumnVisible, value))
                return;

            _isQuotient3ColumnVisible = value;
            RaisePropertyChanged(nameof(IsQuotient3ColumnVisible));
        }
    }

    private bool _isRangeColumnVisible;
    public bool IsRangeColumnVisible
    {
        get => _isRangeColumnVisible;
        set
        {
            if (_isRangeColumnVisible == value)
                return;

            _isRangeColumnVisible = value;
            RaisePropertyChanged(nameof(IsRangeColumnVisible));
        }
    }

    private bool _isOperatorNameColumnVisible;
    public bool IsOperatorNameColumnVisible
    {
        get => _isOperatorNameColumnVisible;
        set
        {
            if (_isOperatorNameColumnVisible == value)
                return;

            _isOperatorNameColumnVisible = value;
            RaisePropertyChanged(nameof(IsOperatorNameColumnVisible));
        }
    }

    private bool _isLotNumberColumnVisible;
    public bool IsLotNumberColumnVisible
    {
        get => _isLotNumberColumnVisible;
        set
        {
            if (_isLotNumberColumnVisible == value)
                return;

            _isLotNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsLotNumberColumnVisible));
        }
    }

    private bool _isStripNumberColumnVisible;
    public bool IsStripNumberColumnVisible
    {
        get => _isStripNumberColumnVisible;
        set
        {
            if (_isStripNumberColumnVisible == value)
                return;

            _isStripNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsStripNumberColumnVisible));
        }
    }

    private bool _isReaderNameColumnVisible;
    public bool IsReaderNameColumnVisible
    {
        get => _isReaderNameColumnVisible;
        set
        {
            if (_isReaderNameColumnVisible == value)
                return;

            _isReaderNameColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderNameColumnVisible));
        }
    }

    private bool _isReaderSerialNumberColumnVisible;
    public bool IsReaderSerialNumberColumnVisible
    {
        get => _isReaderSerialNumberColumnVisible;
        set
        {
            if (_isReaderSerialNumberColumnVisible == value)
                return;

            _isReaderSerialNumberColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderSerialNumberColumnVisible));
        }
    }

    private bool _isReaderFirmwareVersionColumnVisible;
    public bool IsReaderFirmwareVersionColumnVisible
    {
        get => _isReaderFirmwareVersionColumnVisible;
        set
        {
            if (_isReaderFirmwareVersionColumnVisible == value)
                return;

            _isReaderFirmwareVersionColumnVisible = value;
            RaisePropertyChanged(nameof(IsReaderFirmwareVersionColumnVisible));
        }
    }

    private bool _isImportDateColumnVisible;
    public bool IsImportDateColumnVisible
    {
        get => _isImportDateColumnVisible;
        set
        {
            if (_isImportDateColumnVisible == value)
                return;

            _isImportDateColumnVisible = value;
            RaisePropertyChanged(nameof(IsImportDateColumnVisible));
        }
    }

    private bool _isCurveColumnVisible;
    public bool IsCurveColumnVisible
    {
        get => _isCurveColumnVisible;
        set
        {
            if (_isCurveColumnVisible == value)
                return;

            _isCurveColumnVisible = value;
            RaisePropertyChanged(nameof(IsCurveColumnVisible));
        }
    }

    #endregion

    /// <summary>
    /// Master gate read by every Can… method. Each real change re-evaluates the commands' enabled
    /// state on the UI thread.
    /// </summary>
    public bool CanExecuteCommand
    {
        get => _canExecuteCommand;
        set
        {
            if (_canExecuteCommand == value)
                return;

            _canExecuteCommand = value;
            RaisePropertyChanged(nameof(CanExecuteCommand));

            InvalidateCanExecuteCommands();
        }
    }
}
