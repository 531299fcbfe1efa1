/*
 * Runs a manual sync of all readers and drives a progress bar while it runs.
 * ManualSyncAllReadersAsync disables the sync command, refreshes reader status and syncs each
 * syncable reader in turn under one cancellation token. Its finally blocks then save new test
 * reports and restore idle state. Per-reader progress arrives as ProgressBarMessage through the
 * messenger, is scaled by reader count and position, and reaches SyncProgress through a
 * Progress<SyncModel> whose handler is attached only for the length of a run. Awaits use
 * ConfigureAwait(false), so state can change off the UI thread; command invalidation and progress
 * updates are therefore pushed back with InvokeOnUIThread.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Commands;

public class SyncDataCommandViewModel : ViewModelBase, ISyncDataCommandViewModel, ISingletonDependency
{
    private readonly IHomeViewContainerViewModel _homeViewContainerViewModel;
    private readonly ILogger _logger;
    private readonly IReadersViewModel _readersViewModel;

    /// <summary>
    /// One reporter is reused by every run; each run attaches SyncModelProgressChanged before
    /// syncing and detaches it in its finally block.
    /// </summary>
    private readonly Progress<SyncModel> _syncModelProgress = new();
    /// <summary>
    /// Backing value for CanSync, read and written from the UI thread and from continuations that
    /// ConfigureAwait(false) may place on pool threads.
    /// </summary>
    private readonly ThreadSafeBool _canSync = new();

    /// <summary>
    /// Exists only during a run: it is created at the start of ManualSyncAllReadersAsync and
    /// disposed and nulled in its finally, which is why the cancel path checks for null.
    /// </summary>
    private CancellationTokenSource? _syncCancellationSource;
    private bool _canCancelSync;

    public RadObservableCollection<AVProReaderViewModel> AVProReaderViewModels
    {
        get => _AVProReaderViewModels;
        private set
        {
            // When the readers view model hands back the same collection, no change notification
            // is raised.
            if (Equals(AVProReaderViewModels, value))
                return;
            _AVProReaderViewModels = value;
            RaisePropertyChanged(nameof(AVProReaderViewModels));
        }
    }

    public int SyncProgress
    {
        get => _syncProgress;
        private set
        {
            if (_syncProgress == value)
                return;
            _syncProgress = value;
            RaisePropertyChanged(nameof(SyncProgress));
        }
    }

    public int NumberOfReaders
    {
        get => _numberOfReaders;
        private set
        {
            if (_numberOfReaders == value)
                return;
            _numberOfReaders = value;
            RaisePropertyChanged(nameof(NumberOfReaders));
        }
    }

    public int ReadersCount
    {
        get => _readersCount;
        private set
        {
            if (_readersCount == value)
                return;
            _readersCount = value;
            RaisePropertyChanged(nameof(ReadersCount));
        }
    }

    public AsyncRelayCommand ManualSyncAllReadersCommand { get; }
    public RelayCommand CancelManualSyncAllReadersCommand { get; }
    /// <summary>
    /// Assigned through the property in the constructor, so null! only covers the moment before
    /// that assignment.
    /// </summary>
    private RadObservableCollection<AVProReaderViewModel> _AVProReaderViewModels = null!;
    private int _syncProgress;
    private int _numberOfReaders;
    private int _readersCount;


    public bool CanSync
    {
        get => _canSync.Value;
        set
        {
            if (CanSync == value)
                return;

            _canSync.Value = value;
            // CanSync and CanCancelSync feed the commands' CanExecute, so each change must
            // re-query them for bound buttons to enable or disable.
            InvalidateCanExecuteCommands();
            RaisePropertyChanged(nameof(CanSync));
        }
    }

    public bool CanCancelSync
    {
        get => _canCancelSync;
        set
        {
            if (_canCancelSync == value)
                return;
            _canCancelSync = value;
            RaisePropertyChanged(nameof(CanCancelSync));
            InvalidateCanExecuteCommands();
        }
    }

    public SyncDataCommandViewModel(IReadersViewModel readersViewModel,
        IHomeViewContainerViewModel homeViewContainerViewModel, ILogManager logManager, IMessenger messenger)
    {
        _readersViewModel = readersViewModel;
        _homeViewContainerViewModel = homeViewContainerViewModel;
        _logger = logManager.CreateLogger<SyncDataCommandViewModel>();
        AVProReaderViewModels = _readersViewModel.AVProReaderViewModels;


        // These setters run before the commands below exist. InvalidateCanExecuteCommands uses
        // null-conditional calls, so this order does not throw.
        CanSync = true;
        CanCancelSync = false;
        ManualSyncAllReadersCommand =
            new AsyncRelayCommand(async () => await ManualSyncAllReadersAsync().ConfigureAwait(false), CanBeSynced);
        CancelManualSyncAllReadersCommand = new RelayCommand(CancelManualSyncAllReaders, CanSyncBeCanceled);

        // Each ProgressBarMessage received is rescaled into overall progress by
        // UpdateSyncModelHandler.
        messenger.Register<ProgressBarMessage>(this, (_, m) => { UpdateSyncModelHandler(m); });
    }

    private void InvalidateCanExecuteCommands()
    {
        // CanExecuteChanged reaches bound controls, so the notification is pushed onto the UI
        // thread even when the state change happened on a pool thread.
        this.InvokeOnUIThread(() =>
        {
            ManualSyncAllReadersCommand?.NotifyCanExecuteChanged();
            CancelManualSyncAllReadersCommand?.NotifyCanExecuteChanged();
        });
    }

    private bool CanBeSynced() => CanSync;
    private bool CanSyncBeCanceled() => CanCancelSync;

    private void CancelManualSyncAllReaders()
    {
        // Ignores the request when cancelling is not currently allowed or no run is in progress.
        if (!CanCancelSync || _syncCancellationSource == null)
            return;
        _syncCancellationSource.Cancel();
    }

    private async ValueTask ManualSyncAllReaders(IProgress<SyncModel> syncModelProgress,
        CancellationToken cancellationToken)
    {
        // A fresh SyncModel is reported first, so the bar starts the run from its default
        // percentage.
        var syncModel = new SyncModel();
        UpdateSyncModel(syncModelProgress, syncModel);

        // Reader status is refreshed first so that CanBeSynced below reflects the readers' current
        // state.
        await _readersViewModel.CheckAllReadersStatusAsync().ConfigureAwait(false);
        AVProReaderViewModels = _readersViewModel.AVProReaderViewModels;
        // Get number of readers to calculate multiple reader progress
        NumberOfReaders = AVProReaderViewModels.Count;
        // ReadersCount is the 1-based position of the reader now syncing. It is incremented after
        // each finished reader, so later progress messages are scaled into the next slice.
        ReadersCount = 1;

        foreach (var readerViewModel in AVProReaderViewModels)
            if (!readerViewModel.CanBeSynced())
            {
                // Skipped readers are taken out of the divisor. For example, 4 readers with 1
                // unsyncable end with NumberOfReaders 3.
                NumberOfReaders--;
            }
            else
            {
                // The token is checked before and after each reader and also passed into the
                // reader's own sync, so a cancel stops both the loop and the running reader.
                cancellationToken.ThrowIfCancellationRequested();
                await readerViewModel.SyncReaderAsync(true, false, cancellationToken).ConfigureAwait(false);
                ReadersCount++;
                cancellationToken.ThrowIfCancellationRequested();
            }
    }

    private void SyncModelProgressChanged(object? sender, SyncModel e)
    {
        this.InvokeOnUIThread(() => { SyncProgress = e.PercentageCompleted; });
    }

    private void UpdateSyncModelHandler(ProgressBarMessage message)
    {
        // Ignores messages outside a run, where NumberOfReaders has been reset to 0, and avoids
        // dividing by zero.
        if (message is null || NumberOfReaders == 0)
            return;
        try
        {
            // IF more than 1 reader is being synced we need to devide the percentage of each tab bases on numbers of readers
            // the value we get needs to be increased based on this.
            var percentageCompleted = ((message).Value / NumberOfReaders) * ReadersCount;
            // Example: with 3 readers, a message value of 60 while the second reader syncs
            // (ReadersCount 2) gives 60 / 3 * 2 = 40.
            var syncModel = new SyncModel { PercentageCompleted = percentageCompleted };
            UpdateSyncModel(_syncModelProgress, syncModel);
        }
        catch (Exception e)
        {
            // Errors are logged and swallowed, so a bad message does not escape the messenger
            // callback.
            _logger.LogError(e, "Unknown exception happened trying to update progress bar");
        }
    }

    public async Task ManualSyncAllReadersAsync()
    {
        // Disables the sync command for the whole run; the inner finally re-enables it.
        CanSync = false;
        // Missing-image info from any previous run is cleared before the new run gathers data.
        _homeViewContainerViewModel.MissingImagesInfo.Clear();
        _syncCancellationSource = new CancellationTokenSource();
        // This SyncModel is used only by the report-saving phase in the finally block.
        var syncModel = new SyncModel();
        // Attached per run and detached in the inner finally; without the detach, each run would
        // add another handler to the shared reporter.
        _syncModelProgress.ProgressChanged += SyncModelProgressChanged;

        try
        {
            CanCancelSync = true;
            var token = _syncCancellationSource.Token;
            await ManualSyncAllReaders(_syncModelProgress, token).ConfigureAwait(false);
        }
        catch (OperationCanceledException oce)
        {
            // On cancel, every reader's CancelSync is called before the cancel is logged as
            // user-initiated.
            foreach (var readerViewModel in AVProReaderViewModels)
                readerViewModel.CancelSync();

            _logger.LogInformation(oce, "The sync operation for all readers has been canceled by the user!");
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unknown exception happened trying to sync all readers");
        }
        finally
        {
            try
            {
                // Runs after success, cancel or failure, so test reports from readers that did
                // sync are still saved.
                await SaveNewTestReports(_syncModelProgress, syncModel);
            }
            finally
            {
                // The nested finally restores idle state even if saving throws. It re-enables sync
                // and zeroes the counters so stray progress messages are ignored. It also releases
                // the token source and detaches the handler.
                CanSync = true;
                ReadersCount = 0;
                NumberOfReaders = 0;
                _syncCancellationSource?.Dispose();
                _syncCancellationSource = null;
                _syncModelProgress.ProgressChanged -= SyncModelProgressChanged;
            }
        }
    }

    private async Task SaveNewTestReports(IProgress<SyncModel> syncModelProgress, SyncModel syncModel)
    {
        // NOTE: Updating the test reports
        syncModel.PercentageCompleted = 75;
        UpdateSyncModel(syncModelProgress, syncModel);

        // Disconnected readers are blocked from syncing while reports are saved; the loop at the
        // end re-enables every reader.
        foreach (var readerViewModel in AVProReaderViewModels.Where(x => x.Status == ReaderStatus.Disconnected))
            readerViewModel.CanSync = false;

        // Already has the reader update the date log but we need to do this to get new images and update the UI (adding to the datagrid)
        CanCancelSync = false;

        // Cancel was switched off just before this call, so the cancel command cannot interrupt
        // the save phase.
        await _homeViewContainerViewModel.SaveNewTestReports(true, true).ConfigureAwait(false);

        // NOTE: Updated the test reports
        syncModel.PercentageCompleted = 100;
        UpdateSyncModel(syncModelProgress, syncModel);

        foreach (var readerViewModel in AVProReaderViewModels)
            readerViewModel.CanSync = true;
    }

    /// <summary>
    /// With Progress&lt;T&gt;, the handler runs through the synchronization context captured when
    /// the reporter was created, not on the reporting thread.
    /// </summary>
    private static void UpdateSyncModel(IProgress<SyncModel> syncModelProgress, SyncModel syncModel) =>
        syncModelProgress.Report(syncModel);
}
