/*
 * Runs a manual download of connected instrument results on a background task, reports progress to
 * the UI, and passes the downloaded measurements to the measurements view model for saving.
 * ManualSyncAllReadersAsync drives the whole flow. It clears CanSync, sets CanCancelSync, creates
 * the cancellation source, then awaits the download and the save, and restores both flags in its
 * finally block. The cancel command acts on that source only while a sync is running. Each flag
 * change re-evaluates both commands' CanExecute on the UI thread, so the buttons follow the sync
 * state.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core.Helpers;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Commands
{
    public class SyncDataCommandViewModel : ViewModelBase, ISyncDataCommandViewModel, IScopedDependency
    {
        private readonly IMeasurementsViewModel _measurementsViewModel;
        private readonly ILogger _logger;
        /// <summary>
        /// Exists only while ManualSyncAllReadersAsync runs; null means there is no sync to cancel.
        /// </summary>
        private CancellationTokenSource _syncCancellationSource;
        /// <summary>
        /// Backs CanSync, which CanBeSynced returns when the sync command checks whether it can
        /// run.
        /// </summary>
        private readonly ThreadSafeBool _canSync = new();
        private int _syncProgress;
        private readonly IInstrumentManager _manager;
        private bool _canCancelSync;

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

        public AsyncRelayCommand<object> ManualSyncAllReadersCommand { get; }

        public DelegateCommand CancelManualSyncAllReadersCommand { get; }

        public bool CanSync
        {
            get => _canSync.Value;

            set
            {
                // Skips redundant writes so neither the commands nor the bindings are notified
                // without a real change.
                if (CanSync == value)
                    return;

                _canSync.Value = value;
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

        public SyncDataCommandViewModel(IMeasurementsViewModel measurementsViewModel, IInstrumentManager instrumentManager, ILogManager logManager)
        {
            _logger = logManager.CreateLogger<SyncDataCommandViewModel>();
            _measurementsViewModel = measurementsViewModel;
            _manager = instrumentManager;

            CanSync = true;
            CanCancelSync = false;

            ManualSyncAllReadersCommand = new AsyncRelayCommand<object>(_ => ManualSyncAllReadersAsync(), CanBeSynced);

            CancelManualSyncAllReadersCommand =
                new DelegateCommand(_ =>
                {
                    CancelManualSyncAllReaders();
                }, CanSyncBeCanceled);
        }

        /// <summary>
        /// The flags can change after awaited background work, so the notifications are marshalled
        /// to the UI thread. The null-conditional calls cover the constructor, which sets CanSync
        /// before either command exists.
        /// </summary>
        private void InvalidateCanExecuteCommands()
        {
            this.InvokeOnUIThread(() =>
            {
                ManualSyncAllReadersCommand?.NotifyCanExecuteChanged();
                CancelManualSyncAllReadersCommand?.InvalidateCanExecute();
            });
        }

        private bool CanBeSynced(object obj)
        {
            return CanSync;
        }

        private bool CanSyncBeCanceled(object obj)
        {
            return CanCancelSync;
        }

        private void CancelManualSyncAllReaders()
        {
            // Returns early when no sync is running.
            if (!CanCancelSync || _syncCancellationSource == null)
                return;

            _syncCancellationSource?.Cancel();
        }

        private async Task<ICollection<Measurement>> ManualSyncAllReaders(IProgress<SyncModel> syncModelProgress, CancellationToken cancellationToken)
        {
            var syncModel = new SyncModel
            {
                PercentageCompleted = 0,
            };
            // Progress reported here goes 0 at the start and then 50 once the download returns.
            syncModelProgress.Report(syncModel);

            // Download connected results
            var result = await _manager.DownloadConnectedResults();
            // The download call gets no token, so a cancel takes effect only after it returns and
            // before the result is saved.
            cancellationToken.ThrowIfCancellationRequested();

            syncModel.PercentageCompleted = 50;
            syncModelProgress.Report(syncModel);

            cancellationToken.ThrowIfCancellationRequested();

            return result;
        }

        /// <summary>
        /// InvokeOnUIThread makes sure SyncProgress and its change notification are updated on the
        /// UI thread, whatever context raises the event.
        /// </summary>
        private void SyncModelProgressChanged(object sender, SyncModel e)
        {
            this.InvokeOnUIThread(() =>
            {
                SyncProgress = e.PercentageCompleted;
            });
        }

        public async Task ManualSyncAllReadersAsync()
        {
            // Disable input
            CanSync = false;

            // A new reporter is created and subscribed for each run. It is unsubscribed in
            // finally, so repeated syncs do not stack handlers.
            var syncModelProgress = new Progress<SyncModel>();
            syncModelProgress.ProgressChanged += SyncModelProgressChanged;

            try
            {
                CanCancelSync = true;
                _syncCancellationSource = new();

                var cancellationToken = _syncCancellationSource.Token;

                // Task.Run moves the work off the calling thread. An OperationCanceledException
                // thrown inside surfaces at this await and reaches the catch below, so the save is
                // skipped.
                var result = await Task.Run(async () => await ManualSyncAllReaders(syncModelProgress, cancellationToken));

                // Save measurements
                await _measurementsViewModel.SaveMeasurementsAsync(result);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged and swallowed. Any other exception skips the save and
                // propagates after finally runs.
                _logger.LogInformation("The sync operation for all readers has been canceled by the user!");
            }
            finally
            {
                // Disable cancel functionality now that the operation has finished
                CanCancelSync = false;
                // Disposed and then nulled, so a later cancel request hits the null check and
                // returns.
                _syncCancellationSource.Dispose();
                _syncCancellationSource = null;

                // Unsubscribe from progress reporting changes
                syncModelProgress.ProgressChanged -= SyncModelProgressChanged;

                // Re-enable input
                CanSync = true;
            }
        }
    }
}
