/*
 * Holds the settings-screen state for one reader and decides which of its commands can run: sync,
 * cancel sync, enter password, enable/disable, edit and firmware upload. RecalculateVariables
 * derives every flag from the wrapped ExtendedReader's status, stage and sync state. It runs at
 * construction and again whenever a ReaderStatusChangedMessage arrives for this reader's id. Each
 * flag setter raises its property change and, for command flags, asks the matching command to
 * re-query CanExecute on the UI thread. Firmware upload runs the blocking send on a thread-pool
 * task and turns byte counts into a percentage that reaches FirmwareProgress through a Progress
 * instance.
 */
using System.Net.Sockets;
using System.Windows.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using Renci.SshNet.Common;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class AVProReaderViewModel : ViewModelBase, IAVProReaderViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IReaderCommunicationService _readerCommunicationService;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    private readonly IReportManager _reportManager;
    private readonly IReaderSyncService _syncService;
    private RadObservableCollection<TestReportViewModel> testReportViewModels;
    
    public RadObservableCollection<TestReportViewModel> TestReportViewModels
    {
        get => testReportViewModels;
        set
        {
            if (Equals(testReportViewModels, value))
                return;
            testReportViewModels = value;
            RaisePropertyChanged(nameof(TestReportViewModels));
        }
    }
    
    /// <summary>
    /// Set once in the constructor; every flag computed in RecalculateVariables is read from this
    /// object.
    /// </summary>
    public ExtendedReader Reader { get; }

    private string firmwarePath;
    /// <summary>
    /// FirmwareUpload splits this value with Path.GetDirectoryName and Path.GetFileName, so it must
    /// hold a full file path by the time an upload starts.
    /// </summary>
    public string FirmwarePath
    {
        get => firmwarePath;
        set
        {
            if (string.Equals(firmwarePath, value, StringComparison.Ordinal))
            {
                return;
            }
            firmwarePath = value;
            RaisePropertyChanged(nameof(FirmwarePath));
        }
    }
    
    private int firmwareProgress;
    /// <summary>
    /// Written only by FirmwareModelProgressChanged, and it holds the percentage computed in
    /// UpdateProgress.
    /// </summary>
    public int FirmwareProgress
    {
        get => firmwareProgress;
        private set
        {
            if (firmwareProgress == value)
                return;
            firmwareProgress = value;
            RaisePropertyChanged(nameof(FirmwareProgress));
        }
    }
    
    private bool isUpdatingFirmware;
    public bool IsUpdatingFirmware
    {
        get => isUpdatingFirmware;
        set
        {
            if (isUpdatingFirmware == value)
                return;
            isUpdatingFirmware = value;
            RaisePropertyChanged(nameof(IsUpdatingFirmware));
        }
    }

    public RelayCommand CancelManualSyncReaderCommand { get; }
    public RelayCommand EnterPasswordCommand { get; }
    public AsyncRelayCommand ManualSyncReaderCommand { get; }
    public AsyncRelayCommand FirmwareUploadCommand { get; }
    public AsyncRelayCommand<object> EnableDisableCommand { get; }
    public AsyncRelayCommand<object> EditReaderCommand { get; }
    
    /// <summary>
    /// Both fields are replaced at the start of each upload in FirmwareUploadAsync, and
    /// UpdateProgress reads them. The progress callback must therefore not fire before that method
    /// has assigned them.
    /// </summary>
    private IProgress<Models.SyncModel> _firmwareModelProgress;
    private Models.SyncModel _firmwareSyncModel;
    
    private bool _canEnableDisable;
    public bool CanEnableDisable
    {
        get => _canEnableDisable;
        set
        {
            if (_canEnableDisable == value)
                return;
            _canEnableDisable = value;
            RaisePropertyChanged(nameof(CanEnableDisable));
            this.InvokeOnUIThread(() => { ManualSyncReaderCommand?.NotifyCanExecuteChanged(); });
        }
    }

    private bool _canSync;

    public bool CanSync
    {
        get => _canSync;
        set
        {
            if (_canSync == value)
                return;
            _canSync = value;
            RaisePropertyChanged(nameof(CanSync));
            // Setters can run off the UI thread, for example from the messenger callback or after
            // ConfigureAwait(false), so command notification is marshalled through
            // InvokeOnUIThread.
            this.InvokeOnUIThread(() => { ManualSyncReaderCommand?.NotifyCanExecuteChanged(); });
        }
    }
    
    private bool isSyncVisible;
    public bool IsSyncVisible
    {
        get => isSyncVisible;
        set
        {
            if (isSyncVisible == value)
                return;
            isSyncVisible = value;
            RaisePropertyChanged(nameof(IsSyncVisible));
        }
    }

    private bool _isSyncing;
    public bool IsSyncing
    {
        get => _isSyncing;
        set
        {
            if (_isSyncing == value)
                return;
            _isSyncing = value;
            RaisePropertyChanged(nameof(IsSyncing));
            this.InvokeOnUIThread(() => { ManualSyncReaderCommand?.NotifyCanExecuteChanged(); });
        }
    }
    
    private bool _canEdit;
    public bool CanEdit
    {
        get => _canEdit;
        set
        {
            if (_canEdit == value)
                return;
            _canEdit = value;
            RaisePropertyChanged(nameof(CanEdit));
            this.InvokeOnUIThread(() => { EditReaderCommand?.NotifyCanExecuteChanged(); });
        }
    }
    
    private bool _canCancelSync;
    public bool CanCancelSync
    {
        get => _canCancelSync;
        set
        {
            if (_canCancelSync == value)
                return;
            _canCancelSync = value;
            RaisePropertyChanged(nameof(CanCancelSync));
            this.InvokeOnUIThread(() => { CancelManualSyncReaderCommand?.NotifyCanExecuteChanged(); });
        }
    }

    private bool _canEnterPassword;
    public bool CanEnterPassword
    {
        get => _canEnterPassword;
        set
        {
            if (_canEnterPassword == value)
                return;
            _canEnterPassword = value;
            RaisePropertyChanged(nameof(CanEnterPassword));
            this.InvokeOnUIThread(() => { EnterPasswordCommand?.NotifyCanExecuteChanged(); });
        }
    }
    
    /// <summary>
    /// Starts true so the first recalculation can allow uploads as soon as the reader is Verified.
    /// </summary>
    private bool _canUploadFirmware = true;
    public bool CanUploadFirmware
    {
        get => _canUploadFirmware;
        set
        {
            if (_canUploadFirmware == value)
                return;
            _canUploadFirmware = value;
            RaisePropertyChanged(nameof(CanUploadFirmware));
            this.InvokeOnUIThread(() => { FirmwareUploadCommand?.NotifyCanExecuteChanged(); });
        }
    }

    private bool canCurrentlyUploadFirmware;
    /// <summary>
    /// Holds the combined upload condition that CanFirmwareBeUploaded returns, and it only changes
    /// when RecalculateVariables assigns it.
    /// </summary>
    [DependsOn(nameof(CanUploadFirmware))]
    public bool CanCurrentlyUploadFirmware
    {
        get => canCurrentlyUploadFirmware;
        set
        {
            if (canCurrentlyUploadFirmware == value)
                return;
            canCurrentlyUploadFirmware = value;
            RaisePropertyChanged(nameof(CanCurrentlyUploadFirmware));
        }
    }

    public AVProReaderViewModel(ExtendedReader avProReader, IMediator mediator, IMessenger messenger, IReaderCommunicationService communicationService, ILogManager logManager, IReaderSyncService syncService, IReportManager reportManager)
    {
        Reader = avProReader;
        _mediator = mediator;
        _readerCommunicationService = communicationService;
        _logManager = logManager;
        _logger = logManager.CreateLogger<AVProReaderViewModel>();
        _reportManager = reportManager;
        _syncService = syncService;
        FirmwarePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        // The commands do not exist yet at this point, so the null-conditional calls in the
        // setters and in InvalidateCanExecuteCommands skip them instead of throwing.
        RecalculateVariables();

        ManualSyncReaderCommand = new AsyncRelayCommand(async () => await SyncReaderAsync().ConfigureAwait(false), CanBeSynced);
        CancelManualSyncReaderCommand = new RelayCommand(CancelSync, CanSyncBeCanceled);
        EnterPasswordCommand = new RelayCommand(EnterPassword, CanPasswordBeEntered);
        FirmwareUploadCommand = new AsyncRelayCommand(FirmwareUploadAsync, CanFirmwareBeUploaded);

        EnableDisableCommand = new AsyncRelayCommand<object>(EnableDisable, CanBeEnabledDisabled);

        EditReaderCommand = new AsyncRelayCommand<object>(EditReader, CanBeEdited);
        
        // This instance is registered as the recipient, and the handler receives messages for
        // every reader; OnStatusChanged filters them by id.
        messenger.Register<ReaderStatusChangedMessage>(this, (_, m) => { OnStatusChanged(m); });
        
        // Runs a second time after the commands and the registration exist, so the new commands
        // re-query CanExecute against the current flags.
        RecalculateVariables();
    }
    
    private void OnStatusChanged(ReaderStatusChangedMessage message)
    {
        // Messages for other readers are ignored, so only a status change of this reader's own id
        // triggers a recalculation.
        if (message.ReaderId == Reader.Reader.Id)
        {
            RecalculateVariables();
        }
    }

    public void RecalculateVariables()
    {
        // Sync requires both the reader's own permission and Verified status (found by the last scan).
        CanSync = Reader.IsSyncAllowed && Reader.Status == ReaderStatus.Verified;
        // Cancel is offered only while the reader reports an active sync, which matches the guard
        // in CancelSync.
        CanCancelSync = Reader.IsSyncing;
        CanEnterPassword = Reader.Status == ReaderStatus.PasswordRequired;
        // Virtual readers can never be enabled or disabled, and real ones are locked while a sync
        // runs.
        CanEnableDisable = !Reader.IsSyncing && !Reader.IsVirtual;
        // Identity editing is open for newly detected or verified readers only.
        CanEdit = Reader.Status == ReaderStatus.NewlyDetected || Reader.Status == ReaderStatus.Verified;
        // This is recomputed only here, so it follows CanUploadFirmware only after a
        // recalculation. Upload needs the reader Verified with no sync stage in progress.
        CanCurrentlyUploadFirmware = CanUploadFirmware && Reader.Status == ReaderStatus.Verified && Reader.Stage == ReaderSyncStage.Inactive;
        IsSyncing = Reader.IsSyncing;
        // The sync button is hidden during a sync and whenever a password is required, for example
        // when the status is PasswordRequired.
        IsSyncVisible = !Reader.IsSyncing && !CanEnterPassword;
        
        // CancelManualSyncReaderCommand is not in this list; it is notified by the CanCancelSync
        // setter instead.
        InvalidateCanExecuteCommands();
    }

    /// <summary>
    /// These predicates return the cached flags, so CanExecute reflects the reader as of the last
    /// recalculation, not its live state.
    /// </summary>
    public bool CanBeSynced() => CanSync;

    private bool CanSyncBeCanceled() => CanCancelSync;

    private bool CanPasswordBeEntered() => CanEnterPassword;

    private bool CanFirmwareBeUploaded() => CanCurrentlyUploadFirmware;

    private bool CanBeEnabledDisabled(object obj) => CanEnableDisable;

    public bool CanBeEdited(object obj) => CanEdit;
    
    private void InvalidateCanExecuteCommands()
    {
        this.InvokeOnUIThread(() =>
        {
            ManualSyncReaderCommand?.NotifyCanExecuteChanged();
            FirmwareUploadCommand?.NotifyCanExecuteChanged();
            EnterPasswordCommand?.NotifyCanExecuteChanged();
            EnableDisableCommand?.NotifyCanExecuteChanged();
            EditReaderCommand?.NotifyCanExecuteChanged();
        });
    }

    private void FirmwareModelProgressChanged(object sender, Models.SyncModel e)
    {
        FirmwareProgress = e.PercentageCompleted;
    }

    public void CancelSync()
    {
        // Does nothing when no sync is running. Otherwise it signals the token source held on the
        // reader itself.
        if (!Reader.IsSyncing)
            return;
        Reader.CancellationTokenSource.Cancel();
    }

    private void EnterPassword()
    {
        // The flag is cleared while the password request is dispatched to the UI thread and is set
        // back afterwards.
        CanEnterPassword = false;
        this.InvokeOnUIThread(() => { _mediator.Send(new ShowPasswordRequest(Reader)); });
        CanEnterPassword = true;
    }
    
    private async Task EnableDisable(object obj)
    {
        CanEnableDisable = false;
        // The command parameter's text is parsed as a boolean, so "True" disables and "False"
        // enables. Any other text throws FormatException, and a null parameter throws before
        // parsing.
        Reader.IsDisabled = bool.Parse(obj.ToString());
        // The change is persisted through the report manager as a one-element list before the
        // status is set. A disabled reader becomes Disabled and an enabled one becomes
        // GracePeriod.
        await _reportManager.UpdateReadersDisabledEnabled(new List<AVProReader>(1){ Reader.Reader });
        Reader.SetStatus(Reader.IsDisabled ? ReaderStatus.Disabled : ReaderStatus.GracePeriod);
        CanEnableDisable = true;
    }
    
    private async Task EditReader(object obj)
    {
        CanEdit = false;
        // Queues a voluntary identity request for this reader with the sync service. CanEdit is
        // cleared only around that call.
        _syncService.AddIdentityRequestVoluntary(Reader);
        CanEdit = true;
    }
    
    /// <summary>
    /// Runs on a thread-pool thread started by FirmwareUploadAsync. The success notification is
    /// sent only after SendNewFirmware returns without throwing.
    /// </summary>
    private void FirmwareUpload() 
    {
        try
        {
            _readerCommunicationService.SendNewFirmware(Reader.Reader, UpdateProgress, Path.GetDirectoryName(FirmwarePath), Path.GetFileName(FirmwarePath));
            _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_FirmwareUploaded"), NotificationType.Success));
        }
        catch (Exception e)
        {
            // The reader's serial number is put in front of the message so log lines from several
            // readers can be told apart.
            var errorMessage = $"({Reader.Reader.SerialNumber}) {e.Message}";
            var title = Localize.GetValue("ErrorMessage_FirmwareUploadErrorTitle");

            // SSH and socket exceptions count as connection failures: only the message is logged,
            // the upload error is shown and the reader drops to GracePeriod. Any other exception
            // is logged with its stack, shown as a firmware file error, and leaves the status
            // unchanged.
            if (e is SshException || e is SocketException)
            {
                _logger.LogError(errorMessage);
                _logManager.ShowErrorDialog(Localize.GetValue("ErrorMessage_FirmwareUploadErrorMessage"), title);
                Reader.SetStatus(ReaderStatus.GracePeriod);
            }
            else
            {
                _logger.LogError(e, errorMessage);
                _logManager.ShowErrorDialog(Localize.GetValue("ErrorMessage_FirmwareFileErrorMessage"), title);
            }
        }
    }
    
    private void UpdateProgress(ulong uploaded, long totalLength)
    {
        _logger.LogInformation("FW progress {Uploaded}", uploaded);
        // Integer percentage: uploaded 512 of 2048 bytes gives 51200 / 2048 = 25. A totalLength of
        // zero throws DivideByZeroException, and a product above long's range makes
        // Convert.ToInt64 throw.
        _firmwareSyncModel.PercentageCompleted = Convert.ToInt32(Convert.ToInt64(uploaded*100) / totalLength);
        // The same SyncModel object is reported every time, so a handler queued on the progress
        // context reads whatever percentage the object holds when it runs.
        UpdateSyncModel(_firmwareModelProgress, _firmwareSyncModel);
    }

    public async Task SyncReaderAsync()
    {
        // Sync silently does nothing unless the reader is Verified.
        if (Reader.Status != ReaderStatus.Verified) return;
        try
        {
            await _syncService.SyncSingleReader(Reader.Reader.Id);
        }
        catch (Exception e)
        {
            // Failures are logged with the reader's serial number and are not rethrown, so the
            // command's task always completes normally.
            _logger.LogError(e, "Unknown exception happened trying to sync reader {Reader}", Reader.Reader.SerialNumber);
        }
    }
    
    /// <summary>
    /// While this task runs, AsyncRelayCommand by default reports that it cannot execute.
    /// CanUploadFirmware and IsUpdatingFirmware add a UI-visible guard on top of that.
    /// </summary>
    private async Task FirmwareUploadAsync()
    {
        CanUploadFirmware = false;
        IsUpdatingFirmware = true;
        // Progress<T> captures the synchronization context that is current when it is created.
        // When this runs on the UI thread, FirmwareModelProgressChanged and the FirmwareProgress
        // update run there too.
        var firmwareModelProgress = new Progress<Models.SyncModel>();
        _firmwareSyncModel = new Models.SyncModel();
        firmwareModelProgress.ProgressChanged += FirmwareModelProgressChanged;
        _firmwareModelProgress = firmwareModelProgress;
        // FirmwareUpload catches exceptions from the send, so a failed upload still reaches the
        // lines below that restore the flags. Those lines may run on a pool thread because of
        // ConfigureAwait(false).
        await Task.Run(FirmwareUpload).ConfigureAwait(false);
        CanUploadFirmware = true;
        IsUpdatingFirmware = false;
    }
    
    /// <summary>
    /// Sends the given model through the reporter. Progress&lt;T&gt; then raises ProgressChanged on
    /// its captured context.
    /// </summary>
    private static void UpdateSyncModel(IProgress<Models.SyncModel> syncModelProgress, Models.SyncModel syncModel) =>
        syncModelProgress.Report(syncModel);
}
