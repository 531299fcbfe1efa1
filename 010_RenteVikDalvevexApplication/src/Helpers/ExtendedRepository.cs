/*
 * Wraps a Repository in a bindable object that tracks its reader status, sync stage, cancellation
 * source and file counts for display. Stage changes raise change notifications for the flags and
 * progress derived from the stage. SetStage also moves Status and sends a
 * ReaderStatusChangedMessage with the repository Id so other parts can react. The constructor only
 * sets Status, so no message is sent on creation.
 */
using System.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Helpers;

public class ExtendedRepository : BindableBase
{
    private Repository _repository;
    private ReaderStatus _status;
    private RepositorySyncStage _stage;
    private CancellationTokenSource _tokenSource;
    private double _doneFiles = 1;
    private double _newFiles = 1;
    private readonly IMessenger _messenger;

    public ExtendedRepository(Repository repository, IMessenger messenger)
    {
        Repository = repository;
        Stage = RepositorySyncStage.Inactive;
        TokenSource = new CancellationTokenSource();
        _messenger = messenger;
        // An enabled repository starts as NotConnected and a disabled one as Disabled.
        var status = repository.IsEnabled ? ReaderStatus.NotConnected : ReaderStatus.Disabled;
        SetStatus(status);
    }

    public Repository Repository
    {
        get => _repository;
        set => SetProperty(ref _repository, value);
    }

    public ReaderStatus Status
    {
        get => _status;
        private set => SetProperty(ref _status, value);
    }

    public RepositorySyncStage Stage
    {
        get => _stage;
        private set
        {
            // Returning early on an unchanged value avoids raising the five notifications below
            // again.
            if (_stage == value)
                return;

            _stage = value;
            OnPropertyChanged(nameof(IsSyncing));
            OnPropertyChanged(nameof(CanEnableDisable));
            OnPropertyChanged(nameof(IsSyncAllowed));
            OnPropertyChanged(nameof(IndividualProgress));
            OnPropertyChanged(nameof(Stage));
        }
    }

    public bool IsSyncing => Stage != RepositorySyncStage.Inactive && Stage != RepositorySyncStage.Disconnected;
    /// <summary>
    /// Disconnected counts as neither syncing nor allowed to sync; only Inactive permits a new
    /// sync.
    /// </summary>
    public bool IsSyncAllowed => Stage == RepositorySyncStage.Inactive;
    public bool CanEnableDisable => !IsSyncing;

    public CancellationTokenSource TokenSource
    {
        get => _tokenSource;
        set => SetProperty(ref _tokenSource, value);
    }

    public int IndividualProgress
    {
        get
        {
            if (Stage == RepositorySyncStage.Inactive)
                return 0;
            if (Stage == RepositorySyncStage.Done)
                return 100;
            if (Stage == RepositorySyncStage.Finalizing)
                return 20;
            // Files map onto the 20 to 90 range: with DoneFiles 5 and NewFiles 10 the result is 20
            // + 5 * 70 / 10 = 55.
            return (int)(20 + DoneFiles * 70 / NewFiles);
        }
    }

    public double NewFiles
    {
        get => _newFiles;
        set
        {
            if (_newFiles == value)
                return;

            _newFiles = value;
            // IndividualProgress is computed, so it is notified here whenever the count it divides
            // by changes.
            OnPropertyChanged(nameof(IndividualProgress));
            OnPropertyChanged(nameof(NewFiles));
        }
    }

    public double DoneFiles
    {
        get => _doneFiles;
        set
        {
            if (_doneFiles == value)
                return;

            _doneFiles = value;
            OnPropertyChanged(nameof(IndividualProgress));
            OnPropertyChanged(nameof(DoneFiles));
        }
    }

    public void SetStage(RepositorySyncStage stage)
    {
        Stage = stage;
        // Every stage other than Disconnected sets Status to Syncing.
        if (stage == RepositorySyncStage.Disconnected)
        {
            Status = ReaderStatus.NotConnected;
        }
        else
        {
            Status = ReaderStatus.Syncing;
        }

        _messenger.Send(new ReaderStatusChangedMessage(Repository.Id));
    }

    public void SetStatus(ReaderStatus status)
    {
        Status = status;
    }
}
