/*
 * Keeps one AVPro reader on screen: most properties read and write the wrapped AVProReader entity
 * directly and raise change notifications. SyncReaderAsync runs the sync on a worker task, and the
 * inner SyncReader overloads move new finished readings into NewTestReports and
 * PendingTestReportsForGirdView while reporting progress up to 75%. Every status change except
 * EnableDisable's goes through TrySetStatus, which also keeps LastStatus as the status to return
 * to when a disabled reader is enabled again. The Can* flags gate the commands, and their setters
 * refresh the matching command's CanExecute on the UI thread. Firmware upload reports byte
 * progress through UpdateProgress into FirmwareProgress.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.DataTransfer;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using WPFLocalizeExtension.Engine;
using SMRequest = RenteVik.Dalvevex.Application.Handlers.AVProReaders.SaveAVProReaderRequest;

namespace RenteVik.Dalvevex.UI.ViewModels.Readers
{
    public partial class AVProReaderViewModel : ViewModelBase, IAVProReaderViewModel, ISingletonDependency
    {
        private readonly IMediator _mediator;
        private readonly IMessenger _messenger;
        private readonly IHomeViewContainerViewModel _homeViewContainerViewModel;
        private readonly ILogManager _logManager;
        private readonly IReaderCommunicationService _readerCommunicationService;
        private readonly ILogger _logger;
        /// <summary>
        /// View models of test reports already shown; their ids are left out of each sync so the
        /// same report is not fetched twice.
        /// </summary>
        private RadObservableCollection<TestReportViewModel> testReportViewModels;
        private string firmwarePath = string.Empty;
        private Int32 syncProgress;
        private int firmwareProgress;
        private bool isUpdatingFirmware;
        /// <summary>
        /// Starts as Ready; SetLastStatus never stores Disabled here when validating, so this holds
        /// the status EnableDisable restores.
        /// </summary>
        private ReaderStatus lastStatus = ReaderStatus.Ready;

        public RadObservableCollection<TestReportViewModel> TestReportViewModels
        {
            get => testReportViewModels;
            set
            {
                if (Equals(TestReportViewModels, value))
                    return;

                testReportViewModels = value;
                RaisePropertyChanged(nameof(TestReportViewModels));
            }
        }

        /// <summary>
        /// Backing entity for Name, SerialNumber, Status and the other wrapped properties;
        /// EnableDisable sends this same instance to be saved.
        /// </summary>
        public AVProReader AVProReader { get; }
        /// <summary>
        /// Filled by the inner SyncReader overload, which runs inside Task.Run, so a thread-safe
        /// bag is used.
        /// </summary>
        public ConcurrentBag<TestReport> NewTestReports { get; } = new ConcurrentBag<TestReport>();

        /// <summary>
        /// Reports found by earlier syncs but not yet in the grid; their ids are also left out when
        /// new readings are fetched.
        /// </summary>
        public ConcurrentBag<TestReport> PendingTestReportsForGirdView { get; } = new ConcurrentBag<TestReport>();

        public string FirmwarePath
        {
            get => firmwarePath;
            set
            {
                if (string.Equals(firmwarePath, value, StringComparison.Ordinal))
                    return;

                firmwarePath = value;
                RaisePropertyChanged(nameof(FirmwarePath));
            }
        }

        /// <summary>
        /// Written only by SyncModelProgressChanged, as a 0 to 100 percentage of the current sync.
        /// </summary>
        public int SyncProgress
        {
            get => syncProgress;
            private set
            {
                if (syncProgress == value)
                    return;

                syncProgress = value;
                RaisePropertyChanged("SyncProgress");
            }
        }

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

        public bool IsUpdatingFirmware
        {
            get { return isUpdatingFirmware; }
            set
            {
                if (isUpdatingFirmware == value)
                    return;

                isUpdatingFirmware = value;
                RaisePropertyChanged(nameof(IsUpdatingFirmware));
            }
        }

        /// <summary>
        /// Set by FirmwareUploadAsync before the upload starts, because UpdateProgress reads both
        /// fields on every callback.
        /// </summary>
        private IProgress<SyncModel> firmwareModelProgress;
        private SyncModel firmwareSyncModel;

        public RelayCommand CancelManualSyncReaderCommand { get; }

        public RelayCommand EnterPasswordCommand { get; }

        public AsyncRelayCommand ManualSyncReaderCommand { get; }

        public AsyncRelayCommand FirmwareUploadCommand { get; }
        public AsyncRelayCommand<object> EnableDisableCommand { get; }

        /// <summary>
        /// Exists only while SyncReaderAsync is running; CancelSync signals it, and the finally
        /// block disposes it and sets it to null.
        /// </summary>
        private CancellationTokenSource? syncCancellationSource;
        private bool canEnableDisable;
        private bool canSync;
        private bool canCancelSync;
        private bool canEnterPassword;
        private bool canUploadFirmware;

        public bool CanEnableDisable
        {
            get => canEnableDisable;
            set
            {
                if (canEnableDisable == value)
                    return;

                canEnableDisable = value;
                RaisePropertyChanged(nameof(CanEnableDisable));
                // Besides the notification, the command's CanExecute is raised on the UI thread
                // because sync code sets these flags from worker threads.
                this.InvokeOnUIThread(() => ManualSyncReaderCommand?.NotifyCanExecuteChanged());
            }
        }

        public bool CanSync
        {
            get => canSync;
            set
            {
                if (canSync == value)
                    return;

                canSync = value;
                RaisePropertyChanged(nameof(CanSync));
                this.InvokeOnUIThread(() => ManualSyncReaderCommand?.NotifyCanExecuteChanged());
            }
        }

        public bool CanCancelSync
        {
            get => canCancelSync;
            set
            {
                if (canCancelSync == value)
                    return;

                canCancelSync = value;
                RaisePropertyChanged(nameof(CanCancelSync));
                this.InvokeOnUIThread(() => CancelManualSyncReaderCommand?.NotifyCanExecuteChanged());
            }
        }

        public bool CanEnterPassword
        {
            get => canEnterPassword;
            set
            {
                if (canEnterPassword == value)
                    return;

                canEnterPassword = value;
                RaisePropertyChanged(nameof(CanEnterPassword));
                this.InvokeOnUIThread(() => EnterPasswordCommand?.NotifyCanExecuteChanged());
            }
        }

        public bool CanUploadFirmware
        {
            get => canUploadFirmware;
            set
            {
                if (canUploadFirmware == value)
                    return;

                canUploadFirmware = value;
                // CanCurrentlyUploadFirmware is derived from this flag, so its change is raised as
                // well.
                RaisePropertyChanged(nameof(CanCurrentlyUploadFirmware));
                RaisePropertyChanged(nameof(CanUploadFirmware));
                this.InvokeOnUIThread(() => FirmwareUploadCommand?.NotifyCanExecuteChanged());
            }
        }

        /// <summary>
        /// Also false whenever the reader is not Ready; the Status setter raises this property for
        /// that reason.
        /// </summary>
        public bool CanCurrentlyUploadFirmware => CanUploadFirmware && Status == ReaderStatus.Ready;

        public string Name
        {
            get => AVProReader.Name;
            set
            {
                if (string.Equals(Name, value, StringComparison.Ordinal))
                    return;

                AVProReader.Name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }

        public string SerialNumber
        {
            get => AVProReader.SerialNumber;
            set
            {
                if (string.Equals(SerialNumber, value, StringComparison.Ordinal))
                    return;

                AVProReader.SerialNumber = value;
                RaisePropertyChanged(nameof(SerialNumber));
            }
        }

        public DateTime? LastQCDate
        {
            get => AVProReader.LastQCDate;
            set
            {
                if (LastQCDate == value)
                    return;

                AVProReader.LastQCDate = value;
                RaisePropertyChanged(nameof(LastQCDate));
            }
        }

        /// <summary>
        /// Private setter; outside code changes the status through TrySetStatus, which applies the
        /// Disabled and Locked rules first.
        /// </summary>
        public ReaderStatus Status
        {
            get => AVProReader.Status;
            private set
            {
                if (Status == value)
                    return;

                AVProReader.Status = value;
                // CanBeSynced, CanPasswordBeEntered and CanFirmwareBeUploaded depend on Status, so
                // every command is refreshed.
                InvalidateCanExecuteCommands();
                RaisePropertyChanged(nameof(CanCurrentlyUploadFirmware));
                RaisePropertyChanged(nameof(Status));
            }
        }

        public RenteVik.DataManager.Shared.Domain.Entities.Enums.ReaderStatus LastStatus
        {
            get => lastStatus;
            private set
            {
                if (lastStatus == value)
                    return;

                lastStatus = value;
                RaisePropertyChanged("LastStatus");
            }
        }

        public DateTime? LastSyncDate
        {
            get => AVProReader.LastSyncDate;
            set
            {
                if (LastSyncDate == value)
                    return;

                AVProReader.LastSyncDate = value;
                RaisePropertyChanged(nameof(LastSyncDate));
            }
        }

        public string FirmwareVersion
        {
            get => AVProReader.FirmwareVersion;
            set
            {
                if (string.Equals(FirmwareVersion, value, StringComparison.Ordinal))
                    return;

                AVProReader.FirmwareVersion = value;
                RaisePropertyChanged(nameof(FirmwareVersion));
            }
        }

        public string IPAddress
        {
            get => AVProReader.IPAddress;
            set
            {
                if (string.Equals(IPAddress, value, StringComparison.Ordinal))
                    return;

                AVProReader.IPAddress = value;
                RaisePropertyChanged(nameof(IPAddress));
            }
        }

        public bool IsDisabled
        {
            get => AVProReader.IsDisabled;
            set
            {
                if (IsDisabled == value)
                    return;

                AVProReader.IsDisabled = value;
                RaisePropertyChanged(nameof(IsDisabled));
            }
        }

        /// <summary>
        /// Asks for Ready through TrySetStatus, so a Disabled or Locked reader keeps its status
        /// while the IP address and firmware version are still updated.
        /// </summary>
        public void SetReaderMetadata(ReaderMetadata readerMetadata)
        {
            TrySetStatus(ReaderStatus.Ready);
            IPAddress = readerMetadata.IPAddress;
            FirmwareVersion = readerMetadata.FirmwareVersion;
            InvalidateCanExecuteCommands();
        }

        /// <summary>
        /// Syncing needs both the flag and a Ready status; SyncReaderAsync checks the status again
        /// itself and returns silently if the reader is not Ready.
        /// </summary>
        public bool CanBeSynced()
        {
            return CanSync && Status == ReaderStatus.Ready;
        }

        private bool CanSyncBeCanceled()
        {
            return CanCancelSync;
        }

        private bool CanPasswordBeEntered()
        {
            // The password command is usable only while the reader is Locked, which sync sets
            // after an SSH authentication failure.
            return CanEnterPassword && Status == ReaderStatus.Locked;
        }

        private bool CanFirmwareBeUploaded()
        {
            return CanCurrentlyUploadFirmware;
        }

        private bool CanBeEnabledDisabled(object obj)
        {
            return CanEnableDisable;
        }

        /// <summary>
        /// Marshals to the UI thread because Status can change from the sync worker task.
        /// </summary>
        private void InvalidateCanExecuteCommands()
        {
            this.InvokeOnUIThread(() =>
            {
                ManualSyncReaderCommand?.NotifyCanExecuteChanged();
                FirmwareUploadCommand?.NotifyCanExecuteChanged();
                EnterPasswordCommand?.NotifyCanExecuteChanged();
                EnableDisableCommand?.NotifyCanExecuteChanged();
            });
        }

        /// <summary>
        /// Guards on Ready, then runs the sync on the thread pool with its own cancellation source
        /// plus an optional caller token; the Progress instance created here feeds SyncProgress
        /// through SyncModelProgressChanged.
        /// </summary>
        public async Task SyncReaderAsync(bool isManualSync, bool isSingleMode = false, CancellationToken? commandCancellationToken = default)
        {
            if (Status != ReaderStatus.Ready)
                return;

            var syncModelProgress = new Progress<SyncModel>();
            syncModelProgress.ProgressChanged += SyncModelProgressChanged;
            // Resets the progress bar to 0 before any work starts.
            UpdateSyncModel(syncModelProgress, new SyncModel() { PercentageCompleted = 0 });

            try
            {
                syncCancellationSource = new CancellationTokenSource();
                var commandToken = syncCancellationSource.Token;
                CanSync = false;
                CanCancelSync = true;

                // The inner loop checks every token in this list, so cancelling either the command
                // or the caller's token stops the sync.
                var cancellationTokens = new List<CancellationToken>() { commandToken };
                if (commandCancellationToken.HasValue)
                {
                    cancellationTokens.Add(commandCancellationToken.Value);
                }

                await Task.Run(() => SyncReader(isManualSync, isSingleMode, syncModelProgress, cancellationTokens), commandToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unknown exception happened trying to sync reader {reader}", AVProReader.SerialNumber);
            }
            finally
            {
                CanSync = true;
                CanCancelSync = false;
                syncCancellationSource?.Dispose();
                syncCancellationSource = null;
                syncModelProgress.ProgressChanged -= SyncModelProgressChanged;
            }
        }

        /// <summary>
        /// Opens a reader data context, collects the ids already known to the UI, and fetches
        /// readings that are neither Incomplete nor Cancel. Each reading is converted to a
        /// TestReport, failed conversions are dropped, and the rest go to the per-report overload.
        /// The catch blocks decide the status: SSH authentication marks the reader Locked, an
        /// IOException is only logged, and other errors show a dialog and mark it Offline.
        /// </summary>
        private async Task SyncReader(bool isManualSync, bool isSingleMode, IProgress<SyncModel> syncModelProgress, List<CancellationToken> cancellationTokens)
        {
            SyncModel syncModel = new SyncModel();
            ReaderDataContext readerContext = null;
            try
            {
                _logger.LogInformation("Start sync reader: {reader}", AVProReader.SerialNumber);
                Trace.WriteLine("Start sync");

                readerContext = _readerCommunicationService.GetReaderDataContext(AVProReader);
                // A null TestReportViewModels is treated as no shown reports.
                var ids = TestReportViewModels?.Select(x => x.TestReport.Id.ToString()).ToArray() ?? Array.Empty<string>();
                var pendingIds = PendingTestReportsForGirdView.Select(testReport => testReport.Id.ToString()).ToArray();
                var idsOfAllDistinctTestReports = ids.Concat(pendingIds).Distinct().ToImmutableList();

                // State is a string, so it is compared with each enum's description text; ids are
                // compared as strings because the known ids were turned into strings above.
                var testReports = _readerCommunicationService.GetReadings(readerContext, idsOfAllDistinctTestReports)
                                                             .Where(x => x.State != TestStatus.Incomplete.GetDescription() && x.State != TestStatus.Cancel.GetDescription())
                                                             .AsEnumerable()
                                                             .Select(s => s.GetTestReportFromReading(AVProReader, readerContext, _logger))
                                                             .Where(x => x != null)
                                                             .Where(x => idsOfAllDistinctTestReports.TrueForAll(o => o != x.Id.ToString()))
                                                             .ToArray();

                int numberOfNewTestReports = 0;
                int numberOfMissingFinishedReportsImages = 0;

                // The array length is the divisor for the progress percentage; with zero readings
                // the loop body never runs, so no division by zero occurs.
                SyncReader(isManualSync, syncModelProgress, cancellationTokens, testReports, testReports.Length, out numberOfNewTestReports, out numberOfMissingFinishedReportsImages);

                // Reached only when no exception was thrown, so a failed or cancelled sync keeps
                // the previous LastSyncDate.
                LastSyncDate = DateTime.Now;

                _homeViewContainerViewModel.UpdatePendingTestReportsButton(isManualSync);

                ShowMissingImagesError(isManualSync, isSingleMode, numberOfMissingFinishedReportsImages, numberOfNewTestReports);

                _logger.LogInformation("Ended sync reader: {Reader}", AVProReader.SerialNumber);
                Trace.WriteLine("Ended sync ");
            }
            catch (OperationCanceledException e)
            {
                // A cancelled sync jumps the bar to 75%, the share given to downloading readings.
                const int filesDownloadPercentage = 75;
                syncModel.PercentageCompleted = filesDownloadPercentage;
                UpdateSyncModel(syncModelProgress, syncModel);
                _logger.LogInformation(e, "The sync operation for the reader {Reader} has been canceled by the user!", AVProReader.SerialNumber);
            }
            catch (Renci.SshNet.Common.SshAuthenticationException e)
            {
                Trace.WriteLine("Sync Error");
                var message = "(" + AVProReader.SerialNumber + ") " + e.Message;
                _logger.LogInformation(message, Array.Empty<object>());
                // The password prompt opens only if the Locked status was accepted; a Disabled
                // reader refuses the change.
                if (TrySetStatus(ReaderStatus.Locked))
                    EnterPassword();
            }
            catch (Exception e) when (e is IOException)
            {
                Trace.WriteLine("Sync Error");
                var message = "(" + AVProReader.SerialNumber + ") " + e.Message;
                _logger.LogError(e, message, Array.Empty<object>());
            }
            catch (Exception e)
            {
                Trace.WriteLine("Sync Error");
                var message = "(" + AVProReader.SerialNumber + ") " + e.Message;
                _logger.LogError(e, message, Array.Empty<object>());
                _logManager.ShowErrorDialog(Localize.GetValue("ErrorMessage_SyncErrorMessage"));
                TrySetStatus(ReaderStatus.Offline);
            }
            finally
            {
                // The context is closed and disposed here on every path, including cancellation
                // and errors.
                if (readerContext is not null)
                {
                    await readerContext.Database.CloseConnectionAsync();
                    await readerContext.DisposeAsync();
                }
            }

            // Runs after the try block, so in manual single mode the new reports are saved even
            // after a cancel or an error. Cancelling is switched off first because the save does
            // not watch the sync tokens. Progress then goes 75% before the save and 100% after it.
            if (isManualSync && isSingleMode)
            {
                CanCancelSync = false;
                syncModel.PercentageCompleted = 75;
                UpdateSyncModel(syncModelProgress, syncModel);
                await Task.Run(() => _homeViewContainerViewModel.SaveNewTestReports(isManualSync, false)).ConfigureAwait(false);
                syncModel.PercentageCompleted = 100;
                UpdateSyncModel(syncModelProgress, syncModel);
            }
        }

        private async Task ManualSyncReaderAsync()
        {
            // The command path: a manual sync in single mode with no extra cancellation token.
            await SyncReaderAsync(true, true, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Walks the converted reports and adds each one to both bags, or counts it as missing its
        /// image when SkipTestReport says so. Progress is (processed + skipped) * 75 /
        /// numberOfNewReadings with integer division; for 8 readings after 3 processed and 1
        /// skipped that gives 4 * 75 / 8 = 37. The out counts reflect only the reports handled
        /// before the loop ended or broke.
        /// </summary>
        private void SyncReader(bool isManualSync, IProgress<SyncModel> syncModelProgress, IReadOnlyCollection<CancellationToken> cancellationTokens, IEnumerable<TestReport> testReports, int numberOfNewReadings, out int numberOfNewTestReports, out int numberOfMissingFinishedReportsImages)
        {
            SyncModel syncModel = new SyncModel();

            var readings = numberOfNewReadings;
            UpdateSyncModel(syncModelProgress, syncModel);
            int numberOfProcessedReadings = 0;
            int percentageCompleted = 0;
            numberOfNewTestReports = 0;
            numberOfMissingFinishedReportsImages = 0;

            foreach (TestReport testReport in testReports)
            {
                // This check sits outside the try, so the OperationCanceledException escapes to
                // the outer SyncReader, which handles it as a user cancel.
                if (cancellationTokens.Any(t => t.IsCancellationRequested))
                {
                    cancellationTokens.FirstOrDefault(t => t.IsCancellationRequested).ThrowIfCancellationRequested();
                }
                try
                {
                    if (SkipTestReport(testReport))
                    {
                        // A skipped report still advances the bar so the loop can reach 75%.
                        numberOfMissingFinishedReportsImages++;
                        percentageCompleted = (numberOfProcessedReadings + numberOfMissingFinishedReportsImages) * 75 / readings;
                        syncModel.PercentageCompleted = percentageCompleted;
                        UpdateSyncModel(syncModelProgress, syncModel);
                        _messenger.Send(new ProgressBarMessage(percentageCompleted));
                        continue;
                    }

                    NewTestReports.Add(testReport);
                    PendingTestReportsForGirdView.Add(testReport);
                    numberOfNewTestReports++;
                    // The pending-reports button is refreshed after each added report, not once at
                    // the end.
                    _homeViewContainerViewModel.UpdatePendingTestReportsButton(isManualSync);
                }
                catch (Renci.SshNet.Common.SshAuthenticationException e)
                {
                    _logger.LogError(e, "Need password for {SerialNumber}", SerialNumber);
                    if (TrySetStatus(ReaderStatus.Locked))
                        EnterPassword();
                    // An authentication failure ends the loop, so later reports in this sync are
                    // not added.
                    break;
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Could not connect to {SerialNumber}", SerialNumber);
                    var title = Localize.GetValue("ErrorMessage_ConnectionDroppedTitle");
                    var message = string.Format(Localize.GetValue("ErrorMessage_ConnectionDroppedMessage"), AVProReader.SerialNumber);
                    _logManager.ShowErrorDialog(message, title);
                    TrySetStatus(ReaderStatus.Offline);
                    // Any other failure shows a connection-dropped dialog, marks the reader
                    // Offline and stops the loop.
                    break;
                }

                numberOfProcessedReadings++;
                percentageCompleted = (numberOfProcessedReadings + numberOfMissingFinishedReportsImages) * 75 / readings;
                syncModel.PercentageCompleted = percentageCompleted;
                UpdateSyncModel(syncModelProgress, syncModel);
                _messenger.Send(new ProgressBarMessage(percentageCompleted));
            }

            _logger.LogInformation("PercentageCompleted:{PercentageCompleted}; NumberOfProcessedReadings:{NumberOfProcessedReadings}; NumberOfMissingFinishedReportsImages:{NumberOfMissingFinishedReportsImages}; NumberOfNewReadings:{NumberOfNewReadings}", syncModel.PercentageCompleted, numberOfProcessedReadings, numberOfMissingFinishedReportsImages, numberOfNewReadings);
        }

        /// <summary>
        /// Only Passed and Failed reports download their image; other statuses return false without
        /// downloading. Only a Passed report whose printable image is missing afterwards returns
        /// true, so a Failed report without an image is still added.
        /// </summary>
        private bool SkipTestReport(TestReport testReport)
        {
            if (testReport.TestStatus != TestStatus.Passed && testReport.TestStatus != TestStatus.Failed)
                return false;

            _readerCommunicationService.DownloadReportImage(testReport);

            var testReportImagesPath = Path.Combine(FilePathUtilities.ConstructAppDataPath(true), "TestReportImages");
            if (!_testReportsImageService.ExistsPrintableTestReportImage(testReportImagesPath, testReport) && testReport.TestStatus == TestStatus.Passed)
                return true;

            return false;
        }

        /// <summary>
        /// With validation, a Disabled reader refuses any new status and a Locked reader refuses
        /// Ready, returning false in both cases. SetLastStatus still runs, so the request can be
        /// remembered. For example, asking for Offline while Disabled leaves Status as Disabled but
        /// sets LastStatus to Offline, which EnableDisable later restores. With withValidation
        /// false, the status is always applied.
        /// </summary>
        public bool TrySetStatus(ReaderStatus readerStatus, bool withValidation = true)
        {
            if (withValidation)
            {
                if (Status == ReaderStatus.Disabled)
                {
                    SetLastStatus(readerStatus, withValidation);
                    return false;
                }

                if (Status == ReaderStatus.Locked && readerStatus == ReaderStatus.Ready)
                {
                    SetLastStatus(readerStatus, withValidation);
                    return false;
                }
            }

            SetLastStatus(readerStatus, withValidation);

            Status = readerStatus;
            return true;
        }

        /// <summary>
        /// When validating, Disabled is never recorded, and a remembered Locked is not replaced by
        /// Ready, so re-enabling cannot unlock a reader that still needs its password.
        /// </summary>
        private void SetLastStatus(ReaderStatus readerStatus, bool withValidation = true)
        {
            if (withValidation)
            {
                if (readerStatus == ReaderStatus.Disabled)
                    return;

                if (LastStatus == ReaderStatus.Locked && readerStatus == ReaderStatus.Ready)
                    return;
            }

            LastStatus = readerStatus;
        }

        /// <summary>
        /// Called through the Progress instance made in SyncReaderAsync, which turns reports into
        /// SyncProgress changes.
        /// </summary>
        private void SyncModelProgressChanged(object sender, SyncModel e)
        {
            SyncProgress = e.PercentageCompleted;
        }

        private void FirmwareModelProgressChanged(object sender, SyncModel e)
        {
            FirmwareProgress = e.PercentageCompleted;
        }

        /// <summary>
        /// Only signals the token; the sync stops at the inner loop's next check, before the next
        /// report.
        /// </summary>
        public void CancelSync()
        {
            if (!CanCancelSync || syncCancellationSource == null)
                return;

            syncCancellationSource?.Cancel();
        }

        /// <summary>
        /// The password command is disabled before the PasswordCommandRequest is dispatched on the
        /// UI thread and enabled again afterwards.
        /// </summary>
        private void EnterPassword()
        {
            CanEnterPassword = false;
            this.InvokeOnUIThread(() => _mediator.Send(new RenteVik.Dalvevex.UI.Events.PasswordCommandRequest(this)));
            CanEnterPassword = true;
        }

        /// <summary>
        /// The parameter's text is parsed with bool.Parse, so it must read true or false, ignoring
        /// case. Status is set directly instead of through TrySetStatus: to Disabled, or back to
        /// LastStatus when enabling. The entity is then saved through the mediator.
        /// </summary>
        private async Task EnableDisable(object obj)
        {
            CanEnableDisable = false;

            IsDisabled = bool.Parse(obj.ToString());
            Status = IsDisabled ? ReaderStatus.Disabled : LastStatus;

            await _mediator.Send(new SMRequest(AVProReader)).ConfigureAwait(false);

            CanEnableDisable = true;
        }

        /// <summary>
        /// Splits FirmwarePath into folder and file name for the upload and passes UpdateProgress
        /// as the byte-count callback. SSH and socket errors are treated as a lost connection and
        /// mark the reader Offline. Any other error shows the firmware file dialog and leaves the
        /// status unchanged.
        /// </summary>
        private void FirmwareUpload()
        {
            try
            {
                _readerCommunicationService.SendNewFirmware(AVProReader, UpdateProgress, Path.GetDirectoryName(FirmwarePath), Path.GetFileName(FirmwarePath));

                _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_FirmwareUploaded"), NotificationType.Success, null));
            }
            catch (Exception e)
            {
                var message = "(" + AVProReader.SerialNumber + ") " + e.Message;
                switch (e)
                {
                    case Renci.SshNet.Common.SshException _:
                    case SocketException _:
                        _logger.LogError(message, Array.Empty<object>());
                        _logManager.ShowErrorDialog(Localize.GetValue("ErrorMessage_FirmwareUploadErrorMessage"), Localize.GetValue("ErrorMessage_FirmwareUploadErrorTitle"));
                        TrySetStatus(ReaderStatus.Offline);
                        break;
                    default:
                        _logger.LogError(e, message, Array.Empty<object>());
                        _logManager.ShowErrorDialog(Localize.GetValue("ErrorMessage_FirmwareFileErrorMessage"), Localize.GetValue("ErrorMessage_FirmwareUploadErrorTitle"));
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the progress fields before starting the worker task, because UpdateProgress needs
        /// them. FirmwareUpload handles its own exceptions, so the two flags are restored once it
        /// finishes.
        /// </summary>
        private async Task FirmwareUploadAsync()
        {
            CanUploadFirmware = false;
            IsUpdatingFirmware = true;
            var syncModelProgress = new Progress<SyncModel>();
            firmwareSyncModel = new SyncModel();
            syncModelProgress.ProgressChanged += FirmwareModelProgressChanged;
            firmwareModelProgress = syncModelProgress;
            await Task.Run(() =>
            {
                FirmwareUpload();
            }).ConfigureAwait(false);
            CanUploadFirmware = true;
            IsUpdatingFirmware = false;
        }

        /// <summary>
        /// Turns bytes sent into a whole percentage; for example, 512 of 2048 bytes gives 51200 /
        /// 2048 = 25.
        /// </summary>
        private void UpdateProgress(ulong uploaded, long totalLength)
        {
            Trace.WriteLine($"FW progress {uploaded}");
            firmwareSyncModel.PercentageCompleted = Convert.ToInt32((Convert.ToInt64(uploaded * 100UL)) / totalLength);
            UpdateSyncModel(firmwareModelProgress, firmwareSyncModel);
        }

        /// <summary>
        /// Shared by the sync and firmware paths; the report reaches whichever handler is attached
        /// to that Progress instance.
        /// </summary>
        private static void UpdateSyncModel(IProgress<SyncModel> syncModelProgress, SyncModel syncModel)
        {
            syncModelProgress.Report(syncModel);
        }
    }
}
