/*
 * Tracks reader, source-repository and destination-repository syncs in three lists and turns their
 * stages into one 0–100 progress value. New syncs are refused until an
 * ArchivedResultsLoadedMessage moves Stage out of AwaitingArchivedLoad. Callers add syncs, then
 * call UpdateProgress as item stages change. Once every item has finished, it resets the items,
 * handles temporary backups, clears the lists and runs the CSV export. The add, cancel and update
 * methods and the message handler all take the same one-permit semaphore, so the lists and Stage
 * change under one caller at a time.
 */
using System.Linq;
using System.Windows.Markup;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Dalvevex.Application.Services;

public class GlobalSyncStatus : BindableBase, IGlobalSyncStatus, ISingletonDependency
{
    /// <summary>
    /// Readers are matched by Reader.Id, and repositories by Repository.Id, so adding the same one
    /// twice while it is active is refused.
    /// </summary>
    private readonly List<ExtendedReader> _activeReaderSyncs = new();
    private readonly List<ExtendedRepository> _activeSourceSyncs = new();
    private readonly List<ExtendedRepository> _activeDestinationSyncs = new();

    private readonly ICsvExport _csvExport;
    private readonly IMessenger _messenger;
    private readonly IMediator _mediator;

    /// <summary>
    /// Stays here until the archived-results message arrives; until then SyncAllowed is false and
    /// every Add method returns false.
    /// </summary>
    private GlobalSyncState _stage = GlobalSyncState.AwaitingArchivedLoad;

    public GlobalSyncState Stage
    {
        get => _stage;
        // The callback raises change notifications for SyncAllowed and IsSyncing, because both are
        // computed from Stage.
        private set => SetProperty(ref _stage, value, () =>
        {
            OnPropertyChanged(nameof(SyncAllowed));
            OnPropertyChanged(nameof(IsSyncing));
        });
    }

    [DependsOn(nameof(Stage))]
    public bool SyncAllowed => Stage != GlobalSyncState.AwaitingArchivedLoad;

    [DependsOn(nameof(Stage))]
    public bool IsSyncing => Stage == GlobalSyncState.Active;

    private int _progress;

    /// <summary>
    /// UpdateProgress fills this in bands: 0–20 while items are in their first stage, 20–90 during
    /// transfers, 90–100 while waiting for the rest to finish, and 100 when all are done.
    /// </summary>
    public int Progress
    {
        get => _progress;
        set => SetProperty(ref _progress, value);
    }

    /// <summary>
    /// Relative weights for the transfer band: one source file download counts as much as 500
    /// reader results or 1000 destination files.
    /// </summary>
    private readonly double ImageFileWeight = 1;
    private readonly double DownloadFileWeight = 500;
    private readonly double UploadReportWeight = 0.5;

    private readonly SemaphoreSlim _semaphore = new(1, 1);

    public GlobalSyncStatus(IMessenger messenger, ICsvExport csvExport, IMediator mediator)
    {
        _messenger = messenger;
        // The handler only switches Stage to DoneInactive, which is the point at which syncing
        // becomes allowed.
        _messenger.Register<ArchivedResultsLoadedMessage>(this,
            async (_, _) => await AllowSyncing());
        _csvExport = csvExport;
        _mediator = mediator;
    }

    private async Task AllowSyncing()
    {
        try
        {
            await _semaphore.WaitAsync();

            Stage = GlobalSyncState.DoneInactive;
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Returns true only when the reader was added; it is then set to DbDownload, which
    /// UpdateProgress counts as the first stage.
    /// </summary>
    public async Task<bool> AddReaderSync(ExtendedReader reader)
    {
        try
        {
            await _semaphore.WaitAsync();

            if (Stage == GlobalSyncState.AwaitingArchivedLoad)
            {
                return false;
            }

            if (!_activeReaderSyncs.Exists(x => x.Reader.Id == reader.Reader.Id))
            {
                _activeReaderSyncs.Add(reader);
                reader.SetStage(ReaderSyncStage.DbDownload);
                return true;
            }
            else
            {
                return false;
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Same rules as AddReaderSync, keyed by Repository.Id; an added source starts in Listing.
    /// </summary>
    public async Task<bool> AddSourceSync(ExtendedRepository repo)
    {
        try
        {
            await _semaphore.WaitAsync();

            if (Stage == GlobalSyncState.AwaitingArchivedLoad)
            {
                return false;
            }

            if (!_activeSourceSyncs.Exists(x => x.Repository.Id == repo.Repository.Id))
            {
                _activeSourceSyncs.Add(repo);
                repo.SetStage(RepositorySyncStage.Listing);
                return true;
            }
            else
            {
                return false;
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Same as AddSourceSync, but for the destination list.
    /// </summary>
    public async Task<bool> AddDestinationSync(ExtendedRepository repo)
    {
        try
        {
            await _semaphore.WaitAsync();

            if (Stage == GlobalSyncState.AwaitingArchivedLoad)
            {
                return false;
            }

            if (!_activeDestinationSyncs.Exists(x => x.Repository.Id == repo.Repository.Id))
            {
                _activeDestinationSyncs.Add(repo);
                repo.SetStage(RepositorySyncStage.Listing);
                return true;
            }
            else
            {
                return false;
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Only signals the token sources. Items stay in the lists until UpdateProgress sees each one
    /// reach Done or Disconnected.
    /// </summary>
    public async Task CancelSync()
    {
        try
        {
            await _semaphore.WaitAsync();

            foreach (var reader in _activeReaderSyncs)
            {
                // Cancel any active syncs.
                await reader.CancellationTokenSource.CancelAsync();
            }

            foreach (var source in _activeSourceSyncs)
            {
                await source.TokenSource.CancelAsync();
            }

            foreach (var destination in _activeDestinationSyncs)
            {
                await destination.TokenSource.CancelAsync();
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Must be called at the precise end-time of a sync iteration, i.e. from the moment the database
    /// save begins to the moment where all attempted uploads are done, because this function checks to
    /// see if all tasks have finished. Attempting to call this function before all tasks are finished
    /// will trigger the cleanup and send all results in to the LIMS redundantly.
    /// </summary>
    public async Task UpdateProgress()
    {
        try
        {
            await _semaphore.WaitAsync();

            // TrueForAll is true for an empty list, so a call with no active syncs also takes this
            // branch: it sets DoneInactive and 100 and runs the export.
            if (_activeReaderSyncs.TrueForAll(x => x.Stage == ReaderSyncStage.Done) &&
                _activeSourceSyncs.TrueForAll(x =>
                    x.Stage == RepositorySyncStage.Done || x.Stage == RepositorySyncStage.Disconnected) &&
                _activeDestinationSyncs.TrueForAll(x =>
                    x.Stage == RepositorySyncStage.Done || x.Stage == RepositorySyncStage.Disconnected))
            {
                foreach (var r in _activeReaderSyncs)
                {
                    r.SetStage(ReaderSyncStage.Inactive);

                    // A new token source replaces one that CancelSync may already have cancelled,
                    // so the reader's next sync is not cancelled at once.
                    r.CancellationTokenSource = new CancellationTokenSource();
                }

                foreach (var t in _activeSourceSyncs)
                {
                    // Disconnected repositories keep that stage; only Done ones go back to
                    // Inactive.
                    if (t.Stage == RepositorySyncStage.Done)
                    {
                        t.SetStage(RepositorySyncStage.Inactive);
                    }

                    t.TokenSource = new CancellationTokenSource();

                    // A temporary backup repository is deleted through the messenger after its
                    // sync, and the user is notified: source-side as a restore, destination-side
                    // as a completed backup.
                    if (t.Repository.IsTemporaryBackup)
                    {
                        _messenger.Send(new DeleteTemporaryRepositoryMessage(t.Repository.Id));
                        await _mediator.Send(new NotificationRequest(
                            Localize.GetValue<string>("Notification_BackupRestored", "Resources", "RenteVik.Dalvevex.UI"),
                            NotificationType.Info));
                    }
                }

                foreach (var u in _activeDestinationSyncs)
                {
                    if (u.Stage == RepositorySyncStage.Done)
                    {
                        u.SetStage(RepositorySyncStage.Inactive);
                    }

                    u.TokenSource = new CancellationTokenSource();

                    if (u.Repository.IsTemporaryBackup)
                    {
                        _messenger.Send(new DeleteTemporaryRepositoryMessage(u.Repository.Id));
                        await _mediator.Send(new NotificationRequest(
                            Localize.GetValue<string>("Notification_BackupCompleted", "Resources", "RenteVik.Dalvevex.UI"),
                            NotificationType.Info));
                    }
                }

                // Clearing comes after the resets, so the next round starts with empty lists and
                // no leftover items block completion.
                _activeReaderSyncs.Clear();
                _activeSourceSyncs.Clear();
                _activeDestinationSyncs.Clear();

                Stage = GlobalSyncState.DoneInactive;

                Progress = 100;

                // The export runs while the semaphore is still held, after Stage and Progress show
                // completion.
                await _csvExport.ExportToLIMSAsync();

                return;
            }

            // normalize progress to number of operations
            var progressPermille =
                _activeReaderSyncs.Count +
                _activeSourceSyncs.Count +
                _activeDestinationSyncs.Count;

            // count downloads
            if (_activeReaderSyncs.Exists(x => x.Stage == ReaderSyncStage.DbDownload) ||
                _activeSourceSyncs.Exists(x => x.Stage == RepositorySyncStage.Listing) ||
                _activeDestinationSyncs.Exists(x => x.Stage == RepositorySyncStage.Listing))
            {
                // The first-stage check comes before the transfer check, so while any item is
                // still in DbDownload or Listing, progress stays below 20.
                Stage = GlobalSyncState.Active;

                var done = _activeReaderSyncs.Count(x => x.Stage != ReaderSyncStage.DbDownload) +
                           _activeSourceSyncs.Count(x => x.Stage != RepositorySyncStage.Listing) +
                           _activeDestinationSyncs.Count(x => x.Stage != RepositorySyncStage.Listing);

                // Example: 2 readers, 1 source and 1 destination give 4 operations; with 3 past
                // their first stage, 3 / 4 × 20 = 15.
                Progress = (int)((double)done / progressPermille * 20);
            }
            // count downloads and uploads
            else if (_activeReaderSyncs.Exists(x => x.Stage == ReaderSyncStage.ImageDownload) ||
                     _activeSourceSyncs.Exists(x => x.Stage == RepositorySyncStage.FileDownload) ||
                     _activeDestinationSyncs.Exists(x => x.Stage == RepositorySyncStage.FileDownload))
            {
                Stage = GlobalSyncState.Active;

                // Weighted progress of image downloads, file downloads and report uploads
                var total =
                    (_activeDestinationSyncs.Sum(x => x.NewFiles) * UploadReportWeight +
                     _activeSourceSyncs.Sum(x => x.NewFiles) * DownloadFileWeight +
                     _activeReaderSyncs.Sum(x => x.NewResults) * ImageFileWeight);
                // Example: destinations with 4 new files and 2 done, one source with 2 new and 1
                // done, readers with 10 new results and 10 done give a total of 2 + 1000 + 10 =
                // 1012 and a done value of 1 + 500 + 10 = 511.
                var done =
                    (_activeDestinationSyncs.Sum(x => x.DoneFiles) * UploadReportWeight +
                     _activeSourceSyncs.Sum(x => x.DoneFiles) * DownloadFileWeight +
                     _activeReaderSyncs.Sum(x => x.DoneResults) * ImageFileWeight);
                // With the numbers above, 511 / 1012 × 70 is about 35.3, cast down to 35, so
                // Progress is 55.
                Progress = 20 + (int)(done / total * 70);
            }
            // count defers remaining
            else
            {
                // This branch is reached when no item is in a first or transfer stage; it counts
                // the items that have finished.
                var done =
                    _activeReaderSyncs.Count(x => x.Stage == ReaderSyncStage.Done) +
                    _activeSourceSyncs.Count(x => x.Stage == RepositorySyncStage.Done ||
                                                  x.Stage == RepositorySyncStage.Disconnected) +
                    _activeDestinationSyncs.Count(x => x.Stage == RepositorySyncStage.Done ||
                                                       x.Stage == RepositorySyncStage.Disconnected);

                Stage = GlobalSyncState.Active;

                // Example: 4 operations with 3 finished give 90 + 7.5 = 97.5, cast down to 97.
                Progress = (int)(90 + (double)done / progressPermille * 10);
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }
}
