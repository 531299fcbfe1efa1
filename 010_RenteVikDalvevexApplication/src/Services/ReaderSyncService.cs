using System.Collections.Concurrent;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using System.Windows;
using RenteVik.Dalvevex.Application.Messages;
using MediatR;
using System.Collections.Immutable;
using System.IO;
using Encoding = System.Text.Encoding;

namespace RenteVik.Dalvevex.Application.Services;

public partial class ReaderSyncService : ISingletonDependency, IReaderSyncService
{
    private readonly IReportManager _reportManager;
    private readonly IMessenger _messenger;
    private readonly IReaderCommunicationService _readerCommunicationService;
    private readonly ITestReportsImageService _imageService;
    private readonly ILogger _logger;
    private readonly IGlobalSyncStatus _globalSyncStatus;
    private readonly ILogManager _logManager;
    private readonly IMediator _mediator;
    /// <summary>
    /// Single permit shared by the prompt display and SyncSingleReader, so a reader lookup never
    /// overlaps an open prompt.
    /// </summary>
    private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
    private readonly ConcurrentQueue<ExtendedReader> _readersAwaitingPasswords = new ConcurrentQueue<ExtendedReader>();
    private readonly ConcurrentQueue<ExtendedReader> _readersAwaitingIdentitiesVoluntary = new ConcurrentQueue<ExtendedReader>();
    private readonly ConcurrentQueue<ExtendedReader> _readersAwaitingIdentities = new ConcurrentQueue<ExtendedReader>();

    public ReaderSyncService(IReportManager manager, IMessenger messenger, IMediator mediator, IReaderCommunicationService readerCommunicationService, ILogManager logManager, IGlobalSyncStatus globalSyncStatus, ITestReportsImageService imageService)
    {
        _reportManager = manager;
        _readerCommunicationService = readerCommunicationService;
        _imageService = imageService;
        _globalSyncStatus = globalSyncStatus;
        _logManager = logManager;
        _messenger = messenger;
	    _logger = logManager.CreateLogger<ReaderSyncService>();
        _mediator = mediator;
    }

    /// <summary>
    /// Adds a password request for the specified reader.
    /// </summary>
    /// <param name="reader">The reader for which the password request is added.</param>
    private void AddPasswordRequest(ExtendedReader reader)
    {
        _readersAwaitingPasswords.Enqueue(reader);
        // Invoke runs the prompt logic on the UI thread; the caller waits only until its first
        // incomplete await.
        System.Windows.Application.Current.Dispatcher.Invoke(ShowPasswordAndIdentityRequests);
    }

    /// <summary>
    /// Adds an identity request for a reader.
    /// </summary>
    /// <param name="reader">The reader for which to add the identity request.</param>
    private void AddIdentityRequest(ExtendedReader reader)
    {
        _readersAwaitingIdentities.Enqueue(reader);
        System.Windows.Application.Current.Dispatcher.Invoke(ShowPasswordAndIdentityRequests);
    }

    /// <summary>
    /// Adds an identity request voluntarily from the specified reader.
    /// </summary>
    /// <param name="reader">The reader from which the identity request is to be added.</param>
    public void AddIdentityRequestVoluntary(ExtendedReader reader)
    {
        _readersAwaitingIdentitiesVoluntary.Enqueue(reader);
        System.Windows.Application.Current.Dispatcher.Invoke(ShowPasswordAndIdentityRequests);
    }

    /// <summary>
    /// Shows password and identity requests. This method is responsible for displaying the necessary requests
    /// for the password and identity.
    /// </summary>
    /// <returns>The method does not return a value.</returns>
    private async void ShowPasswordAndIdentityRequests()
    {
        try
        {
            // Each call dequeues and shows at most one request, in priority order: password, then
            // required identity, then voluntary identity. The semaphore keeps a second call from
            // opening a prompt while one is still being awaited.
            await _semaphore.WaitAsync();

            // Check if there are readers awaiting passwords and show password editor.
            _readersAwaitingPasswords.TryDequeue(out var reader);
            if (reader != null)
            {
                await _mediator.Send(new ShowPasswordRequest(reader));
                return;
            }

            // Check if there are readers awaiting identities and show identity editor.
            _readersAwaitingIdentities.TryDequeue(out reader);
            if (reader != null)
            {
                await _mediator.Send(new ShowIdentityRequest(reader, true));
                return;
            }

            // Check if there are readers awaiting identities voluntarily and show voluntary identity editor
            _readersAwaitingIdentitiesVoluntary.TryDequeue(out reader);
            if (reader != null)
            {
                await _mediator.Send(new ShowIdentityRequest(reader, false));
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    /// <summary>
    /// Syncs all readers asynchronously.
    /// </summary>
    public async Task SyncAllReaders()
    {
        // Only readers already Verified are synced; the filter runs when the loop enumerates it.
        var readers =  (await _reportManager.GetReaders()).Where(r => r.Status == ReaderStatus.Verified);
        foreach (var reader in readers)
        {
            // Each reader syncs on its own pool task with its own cancellation token; this method
            // returns without waiting for any of them.
            _ = Task.Run((() => SyncReader(reader, reader.CancellationTokenSource.Token)));
        }
    }

    /// <summary>
    /// Synchronizes a single reader based on the provided identifier.
    /// </summary>
    /// <param name="readerId">The identifier of the reader to be synchronized.</param>
    public async Task SyncSingleReader(Guid readerId)
    {
        try
        {
            await _semaphore.WaitAsync();
            var readers = await _reportManager.GetReaders();
            // Throws if no stored reader has this id; the finally block still releases the
            // semaphore.
            var reader = readers.First(r => r.Reader.Id == readerId);
            if (reader.Status == ReaderStatus.Verified)
            {
                _ = Task.Run(() => SyncReader(reader, reader.CancellationTokenSource.Token));
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    private bool TryDownloadImage(TestReport testReport)
    {
        // A null report also fails this pattern and returns false.
        if (testReport is not { TestStatus: TestStatus.Finished or TestStatus.Error })
            return false;

        _readerCommunicationService.DownloadReportImage(testReport);
        // The shared folder, where the reader's images are downloaded to.
        var imageFolderPath = Path.Combine(FilePathUtilities.ConstructAppDataPath(perUser: false), "TestReportImages");
        // Failed tests still get their image saved, but only a saved Finished test reports
        // true.
        if (_imageService.TrySaveReportImage(imageFolderPath, testReport))
        {
            if (testReport.TestStatus == TestStatus.Finished)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Checks the status of all readers asynchronously.
    /// </summary>
    public async Task CheckAllReadersStatusAsync()
    {
        // ConfigureAwait(false) lets everything after discovery, including the SetStatus calls,
        // run off the UI thread.
        var availableReaders = await Task.Run(_readerCommunicationService.GetAvailableReaders).ConfigureAwait(false);
        _logger.LogInformation("Available readers {@AvailableReaders}", availableReaders);
        var distinctDiscoveredReaders = new Dictionary<string, ReaderMetadata>();
        var newReaders = new HashSet<ReaderMetadata>();
        var updatedReaders = new HashSet<ReaderMetadata>();

        var existingReaders = await _reportManager.GetReaders();
        
        foreach (var readerMetadata in availableReaders)
        {
            // The first entry per serial number wins; later duplicates in the same scan, even with
            // a different address, are ignored.
            if (!distinctDiscoveredReaders.Any(r => r.Key == readerMetadata.SerialNumber))
            {
                _logger.LogInformation("Adding reader {SerialNumber} to the dictionary {@DiscoveredReaders}", readerMetadata.SerialNumber, distinctDiscoveredReaders);
                distinctDiscoveredReaders.Add(readerMetadata.SerialNumber, readerMetadata);
                _logger.LogInformation("Added reader {SerialNumber} to the dictionary {@DiscoveredReaders}", readerMetadata.SerialNumber, distinctDiscoveredReaders);
                _logger.LogInformation("Existing devices {Readers}", string.Join(",", existingReaders.Select(s => s.Reader.SerialNumber)));
                // Serial numbers not yet stored become new readers; known ones go to
                // updatedReaders, which the loop below relies on to detect offline units.
                if (existingReaders.All(readerModel => readerModel.Reader.SerialNumber != readerMetadata.SerialNumber))
                {
                    newReaders.Add(readerMetadata);
                    _logger.LogInformation("Added reader metadata {@Metadata}", readerMetadata);
                }
                else
                {
                    updatedReaders.Add(readerMetadata);
                }
            }
        }

        var updateIpList = new List<AVProReader>();
        var updateFwList = new List<AVProReader>();
        var inverseVirtualityList = new List<AVProReader>();
        foreach (var existingReader in existingReaders)
        {
            var readerMetadata = updatedReaders.FirstOrDefault(r => r.SerialNumber == existingReader.Reader.SerialNumber);
            // A stored reader missing from this scan is offline: a physical one drops to
            // Unverified, while a virtual one keeps its status.
            if (readerMetadata == null) // No longer physically connected.
            {
                // Ensure that offline readers are properly categorized as either virtual or unverified.
                if (!existingReader.IsVirtual)
                    existingReader.SetStatus(ReaderStatus.Unverified);
                continue;
            }

            // A virtual reader that shows up again always ends up Verified and is switched back to
            // physical in storage.
            if (existingReader.IsVirtual) // was virtual but is physically connected now.
            {
                existingReader.SetStatus(ReaderStatus.Verified);
                var reader = new AVProReader { SerialNumber = readerMetadata.SerialNumber, IsVirtual = false };
                inverseVirtualityList.Add(reader);
            }

            // Active and SyncIdInvalid survive a rescan; every other status of a connected reader
            // becomes Verified.
            if (existingReader.Status != ReaderStatus.Active && existingReader.Status != ReaderStatus.SyncIdInvalid)
            {
                existingReader.SetStatus(ReaderStatus.Verified);
            }

            if (existingReader.IPAddress != readerMetadata.IPAddress)
            {
                // Update records carry only the serial number and the changed field.
                var reader = new AVProReader { SerialNumber = readerMetadata.SerialNumber, IPAddress = readerMetadata.IPAddress };
                updateIpList.Add(reader);
            }

            // Update the reader firmware data in the database because of possible update to the device.
            if (existingReader.Reader.FirmwareVersion != readerMetadata.FirmwareVersion)
            {
                // The scan time becomes the firmware read date, so it moves only when the version
                // differs.
                var reader = new AVProReader { SerialNumber = existingReader.Reader.SerialNumber, FirmwareVersion = readerMetadata.FirmwareVersion, LastFirmwareReadDate = readerMetadata.ScanTimestamp };
                updateFwList.Add(reader);
            }
        }

        // Existing readers are updated before new ones are created, and all writes finish before
        // listeners are notified.
        await _reportManager.UpdateReadersVirtual(inverseVirtualityList);
        await _reportManager.UpdateReadersIP(updateIpList);
        await _reportManager.UpdateReadersFirmwareData(updateFwList);

        var newAvProReaders = newReaders.Select(readerMetadata => new AVProReader
        {
            Id = Guid.NewGuid(),
            SerialNumber = readerMetadata.SerialNumber,
            LastFirmwareReadDate = readerMetadata.ScanTimestamp,
            FirmwareVersion = readerMetadata.FirmwareVersion,
            IPAddress = readerMetadata.IPAddress,
        }).ToList();

        await _reportManager.CreateReaders(newAvProReaders, false);
        _logger.LogInformation("New readers {Readers}", string.Join(",", newAvProReaders.Select(s => s.SerialNumber)));
        // Notify that the query has finished
        _messenger.Send(new ReadersUpdatedMessage());
    }
}
