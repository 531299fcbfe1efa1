/*
 * Keeps a grid-bound collection of reader view models in step with stored readers and readers
 * discovered on the network. The constructor registers for test report messages and starts a
 * background load. The load fetches stored readers through the mediator, wraps those with unknown
 * serial numbers, then runs a status check. The status check creates, saves and adds view models
 * for newly discovered serial numbers, then marks the image and CSV status of each discovered
 * reader that has a view model as on the reader. Incoming test reports replace a shared collection
 * that every reader view model receives, and grid cell edits save the edited reader and broadcast
 * an update.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Handlers.ImageExport;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.DataTransfer;
using RenteVik.Dalvevex.Infrastructure.Services;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using System;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Reactive.Linq;
using System.Threading.Channels;
using System.Windows;
using RenteVik.Dalvevex.Domain.Entities.Enums;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using static WPFLocalizeExtension.Extensions.LocalizeDictionary;

namespace RenteVik.Dalvevex.UI.ViewModels.Readers;

public partial class ReadersViewModel : ViewModelBase, IReadersViewModel, ISingletonDependency
{
    #region Services and injections 

    /// <summary>
    /// Supplies the persist-data selections read during status checks and the missing-images info
    /// cleared before a sync pass.
    /// </summary>
    private readonly IHomeViewContainerViewModel _homeViewContainerViewModel;
    private readonly IMediator _mediator;
    private readonly IMessenger _messenger;
    private readonly IReaderCommunicationService _readerCommunicationService;
    private readonly ILogManager _logManager;
    private readonly ILogger<ReadersViewModel> _logger;
    #endregion

    public ReadersViewModel(
        IHomeViewContainerViewModel homeViewContainerViewModel,
        IMediator mediator,
        IMessenger messenger,
        IReaderCommunicationService readerCommunicationService,
        ILogManager logManager,
        ILogger<ReadersViewModel> logger)
    {
        #region Services and injections

        _homeViewContainerViewModel = homeViewContainerViewModel;
        _mediator = mediator;
        _messenger = messenger;
        _readerCommunicationService = readerCommunicationService;
        _logManager = logManager;
        _logger = logger;

        #endregion Services and injections

        // Created before the background load starts, so serial-number lookups in the load and in
        // status checks iterate an empty collection rather than null.
        AVProReaderViewModels = new RadObservableCollection<AVProReaderViewModel>();

        // CanExecute reads CanCheckAllReadersStatus; the NotifyCanExecuteChanged call at the end
        // of a status check re-evaluates it.
        CheckAllReadersStatusCommand = new AsyncRelayCommand(async () => await CheckAllReadersStatusAsync().ConfigureAwait(false), CanAllReadersStatusBeChecked);
        ReadersGridViewCellEditEndedCommand = new AsyncRelayCommand<GridViewCellEditEndedEventArgs>(ReadersGridViewCellEditEnded);
        ReadersGridViewLoadedCommand = new AsyncRelayCommand(ReadersGridViewLoaded);

        _messenger.Register<TestReportsMessage>(this, async (r, m) => await TestReportsHandler(m));
        
        // The load runs on a thread-pool thread and is not awaited, so the constructor returns
        // before any readers appear; they are added later through the collection's UI-thread
        // invoke.
        Task.Run(async () => await LoadAVProReaders());
    }

    private AVProReaderViewModel CreateNewAVProReaderViewModel(AVProReader avProReader)
    {
        // Readers built from storage and readers built from discovery both go through here, so
        // they get the same shared services.
        return new AVProReaderViewModel(
            avProReader,
            _homeViewContainerViewModel,
            _mediator,
            _messenger,
            _readerCommunicationService, _logManager, _testReportsImageService);
    }

    private async Task TestReportsHandler(TestReportsMessage message)
    {
        IEnumerable<TestReport> newTestReports = message.Value;

        // A null payload leaves the current test reports and the readers' references unchanged.
        if (newTestReports is null)
        {
            return;
        }

        var newTestReportViewModels = newTestReports.Select(entity => new TestReportViewModel(entity, _mediator)).ToArray();
        // Assigning a new collection instance, rather than clearing the old one, raises a change
        // notification for TestReportViewModels.
        TestReportViewModels = new RadObservableCollection<TestReportViewModel>(newTestReportViewModels);

        if (AVProReaderViewModels is null)
        {
            await LoadAVProReaders();
        }

        // Every reader receives the same collection instance, so all readers share one list of
        // test reports.
        foreach (var avProReaderViewModel in AVProReaderViewModels)
        {
            avProReaderViewModel.TestReportViewModels = TestReportViewModels;
        }
    }

    private async Task LoadAVProReaders()
    {
        try
        {
            (bool isSuccess, _, IReadOnlyCollection<AVProReader> data) = await _mediator.Send(new GetAllAVProReadersRequest());

            // On a failed request, no view models are added and no status check runs.
            if (!isSuccess)
            {
                return;
            }

            // data?.ToList() passes null when no collection came back; AddNewReaderViewModels
            // ignores both null and empty lists.
            await AddNewReaderViewModels(data?.ToList());

            // Runs after the stored readers are in the collection, so a discovered reader whose
            // serial number matches a stored one is not created a second time.
            await CheckAllReadersStatusAsync();
        }
        catch (Exception exception)
        {
            System.Console.WriteLine(exception);
            // The rethrow keeps the original stack trace after the console write.
            throw;
        }
    }

    private async Task AddNewReaderViewModels(List<AVProReader> newReaders)
    {
        // Skapa upp nya läsare som inte fins och lägg till dessa.
        if (newReaders  is { Count: > 0 })
        {
            // Filters against serial numbers already in the collection, so repeating a load adds
            // nothing. Example: stored readers A and B with A already shown yield one new view
            // model, for B. Duplicates inside newReaders itself are not filtered.
            List<AVProReaderViewModel> readerViewModels = newReaders
                .Where(x => !AVProReaderViewModels.Any(o => o.SerialNumber == x.SerialNumber))
                .Select(CreateNewAVProReaderViewModel)
                .ToList();

            if (readerViewModels.Count > 0)
            {
                // The whole batch is added in one call on the UI thread because the collection is
                // bound to the grid.
                await AVProReaderViewModels.InvokeInUiThreadAsync(() => { AVProReaderViewModels.AddRange(readerViewModels); }).ConfigureAwait(false);
            }
        }
    }

    private void StartPeriodicSync()
    {
        // Sync passes are spaced one minute apart, starting one minute after the call.
        var interval = TimeSpan.FromMinutes(1);

        // Create an observable that emits an item every X minutes
        var syncObservable = Observable.Interval(interval);

        // Subscribe to the observable and perform the sync operation on each emission
        syncObservable.Subscribe(async _ =>
        {
            // Rx does not wait for the task returned by this lambda before the next tick.
            await ScanAndSyncAllReadersAsync().ConfigureAwait(false);
        });
    }

    /// <summary>
    /// Scan for new readers and then sync all readers that can be synced.
    /// </summary>
    /// <returns></returns>
    private async Task ScanAndSyncAllReadersAsync()
    {
        // Missing-images info is cleared at the start of each pass, before any reader is synced.
        _homeViewContainerViewModel.MissingImagesInfo.Clear();
        
        // Scan for new readers
        await CheckAllReadersStatusAsync().ConfigureAwait(false);

        // Sync all readers that can be synced
        foreach (var readerViewModel in AVProReaderViewModels.Where(x => x.CanBeSynced()))
        {
            // Readers are synced one at a time in collection order, with both start and finish
            // dialogs suppressed on this background path.
            await readerViewModel.SyncReaderAsync(showDialogWhenFinished: false, showDialogWhenStarted: false).ConfigureAwait(false);
        }
    }
    /// <summary>
    /// Used as the CanExecute delegate of CheckAllReadersStatusCommand.
    /// </summary>
    private bool CanAllReadersStatusBeChecked()
    {
        return CanCheckAllReadersStatus;
    }
    
    public async Task CheckAllReadersStatusAsync()
    {
        try
        {
            IReadOnlyList<ReaderMetadata> discoveredReaders = await _readerCommunicationService.GetDiscoveredReadersAsync().ConfigureAwait(false);

            // An empty list ends the check early, so NotifyCanExecuteChanged is skipped. A null
            // list does not match this pattern; the Where below then throws and the catch logs it.
            if (discoveredReaders is { Count: 0 })
            {
                return;
            }

            // Holds the discovered readers whose serial number matches no reader in the
            // collection.
            var newReaders = new HashSet<ReaderMetadata>();

            // Compare each discovered reader with all existing readers
            foreach (ReaderMetadata readerMetadata in discoveredReaders.Where(readerMetadata => AVProReaderViewModels.All(readerModel => readerModel.AVProReader.SerialNumber != readerMetadata.SerialNumber)))
            {
                newReaders.Add(readerMetadata);
            }

            // Create and add the new readers to the grid
            if (newReaders?.Count > 0)
            {
                foreach (ReaderMetadata readerMetadata in newReaders)
                {
                    // A discovered reader gets a fresh Id and takes its serial number, firmware
                    // version and IP address from the discovery metadata.
                    AVProReader avProReader = new()
                    {
                        Id = Guid.NewGuid(),
                        SerialNumber = readerMetadata.SerialNumber,
                        FirmwareVersion = readerMetadata.FirmwareVersion,
                        IPAddress = readerMetadata.IPAddress,
                    };

                    AVProReaderViewModel newReaderViewModel = CreateNewAVProReaderViewModel(avProReader);
                    IList<FileStatus> images = new List<FileStatus> { FileStatus.OnReader, FileStatus.OnReaderAndWaitingToBeExported };
                    IList<FileStatus> report = new List<FileStatus> { FileStatus.OnReader, FileStatus.OnReaderAndWaitingToBeExported };

                    bool persistImages = _homeViewContainerViewModel.SelectedPersistDataFromReaderTypes.Contains(PersistDataFromReaderType.Images);
                    bool persistReport = _homeViewContainerViewModel.SelectedPersistDataFromReaderTypes.Contains(PersistDataFromReaderType.Report);

                    List<FileStatus> selectedFileStatuses = new();

                    // Example: with both Images and Report selected, the list becomes OnReader,
                    // OnReaderAndWaitingToBeExported, OnReader, OnReaderAndWaitingToBeExported.
                    // With neither selected, it is OnReader, OnReader. Only membership matters to
                    // Contains, so the repeats do not change the count.
                    selectedFileStatuses.AddRange(persistImages ? images : new List<FileStatus> { FileStatus.OnReader });
                    selectedFileStatuses.AddRange(persistReport ? report : new List<FileStatus> { FileStatus.OnReader });

                    // Counts the reader items whose status is in the selected list.
                    newReaderViewModel.SomethingOnReaderCount = newReaderViewModel.ReaderItemViewModels.Count(x => selectedFileStatuses.Contains(x.Status));
                    newReaderViewModel.SelectedPersistDataFromReaderTypes = _homeViewContainerViewModel.SelectedPersistDataFromReaderTypes;
                    
                    // Saved through the mediator before being added, so the reader is stored by
                    // the time it shows in the grid.
                    await _mediator.Send(new SaveAVProReaderRequest(newReaderViewModel.AVProReader)).ConfigureAwait(false);

                    await AVProReaderViewModels.InvokeInUiThreadAsync(() => { AVProReaderViewModels.Add(newReaderViewModel); });
                }
            }

            foreach (ReaderMetadata readerMetadata in discoveredReaders)
            {
                // SingleOrDefault throws if two view models share a serial number; the catch below
                // logs that, which ends the check.
                AVProReaderViewModel readerViewModel = AVProReaderViewModels.SingleOrDefault(readerModel => readerModel.AVProReader.SerialNumber == readerMetadata.SerialNumber);
                if (readerViewModel is null)
                {
                    continue;
                }

                await readerViewModel.InvokeInUiThreadAsync(() =>
                {
                    // Set on the UI thread for every discovered reader with a view model,
                    // including readers added just above.
                    readerViewModel.AVProReader.ImageFileStatus = FileStatus.OnReader;
                    readerViewModel.AVProReader.CsvFileStatus = FileStatus.OnReader;
                }).ConfigureAwait(false);
            }

            // Update the CanExecute state for the command
            CheckAllReadersStatusCommand.NotifyCanExecuteChanged();
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, so the command and the grid-loaded handler never
            // see them.
            _logManager.AddErrorLog("ReadersViewModel.CheckAllReadersStatusAsync", $"Unexpected error: {ex.Message}");
        }
    }

    private async Task ReadersGridViewCellEditEnded(GridViewCellEditEndedEventArgs e)
    {
        // The cell is cast to FrameworkElement to reach its DataContext, which is the row's item.
        object obj = ((FrameworkElement)e.Cell).DataContext;

        // Edits in rows whose item is not a reader view model are ignored: nothing is saved and no
        // message is sent.
        if (obj is not AVProReaderViewModel readerViewModel)
        {
            return;
        }

        await _mediator.Send(new SaveAVProReaderRequest(readerViewModel.AVProReader));

        // Sent only after the save completes, so receivers see the reader as saved.
        _messenger.Send(new ReaderUpdatedMessage(readerViewModel.AVProReader));
    }

    private async Task ReadersGridViewLoaded()
    {
        // On grid load, the status check runs only while CanCheckAllReadersStatus is true.
        if (CanCheckAllReadersStatus)
        {
            await CheckAllReadersStatusAsync().ConfigureAwait(false);
        }
    }

    #region Properties

    private RadObservableCollection<AVProReaderViewModel> _allReaders;

    public RadObservableCollection<AVProReaderViewModel> AVProReaderViewModels
    {
        get { return _allReaders; }
        private set
        {
            // When Equals returns true, both the assignment and the change notification are
            // skipped.
            if (Equals(objA: AVProReaderViewModels, objB: value)) return;
            _allReaders = value;
            RaisePropertyChanged(nameof(AVProReaderViewModels));
        }
    }

    private RadObservableCollection<TestReportViewModel> _testReportViewModels;

    public RadObservableCollection<TestReportViewModel> TestReportViewModels
    {
        get { return _testReportViewModels; }
        set
        {
            if (Equals(TestReportViewModels, value))
            {
                return;
            }

            _testReportViewModels = value;
            RaisePropertyChanged(nameof(TestReportViewModels));
        }
    }

    private bool _isShowDisabledReadersChecked;

    public bool IsShowDisabledReadersChecked
    {
        get { return _isShowDisabledReadersChecked; }
        set
        {
            // An unchanged value raises no notification, so bindings are not refreshed needlessly.
            if (_isShowDisabledReadersChecked == value)
            {
                return;
            }

            _isShowDisabledReadersChecked = value;
            RaisePropertyChanged(nameof(IsShowDisabledReadersChecked));
        }
    }

    public AsyncRelayCommand CheckAllReadersStatusCommand { get; }
    public AsyncRelayCommand<GridViewCellEditEndedEventArgs> ReadersGridViewCellEditEndedCommand { get; }
    public AsyncRelayCommand ReadersGridViewLoadedCommand { get; }

    private bool _canCheckAllReadersStatus;

    public bool CanCheckAllReadersStatus
    {
        get { return _canCheckAllReadersStatus; }
        set
        {
            // The change is raised as a property change only; the command's CanExecute is
            // re-evaluated when a status check finishes.
            if (_canCheckAllReadersStatus == value)
            {
                return;
            }

            _canCheckAllReadersStatus = value;
            RaisePropertyChanged(nameof(CanCheckAllReadersStatus));
        }
    }

    #endregion Properties
}

/// <summary>
/// Holds a completion percentage that starts at zero and can be set freely.
/// </summary>
public class SyncModel
{
    public SyncModel()
    {
        PercentageCompleted = 0;
    }

    public int PercentageCompleted { get; set; }
}
