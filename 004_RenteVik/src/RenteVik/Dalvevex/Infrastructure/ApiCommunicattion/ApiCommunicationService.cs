/*
 * Runs once as a hosted background task that decides which updates to offer and reports the result
 * through the messenger. ExecuteAsync makes up to three attempts to fetch remote versions and list
 * the connected readers. It waits five minutes after any attempt that finds no readers. It then
 * calls CompareVersions, which reads the _versions and _availableReadersQueue fields set by that
 * loop, drains the queue and appends to _serialNumbers. The result and the collected serial
 * numbers go out in an OpenUpdateModalMessage, and a StopServiceMessage carrying true stops the
 * service.
 */
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Helpers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Dalvevex.Infrastructure.ApiCommunicattion;

public class ApiCommunicationService : BackgroundService
{
    private const int SleepDuration = 300_000; // 5 minutes
    private const int MaxTries = 3;

    private readonly IApiCommunicationClient _apiCommunicationClient;
    /// <summary>
    /// The list lives as long as the instance, so each serial number is added at most once.
    /// </summary>
    private readonly IList<string> _serialNumbers;

    private readonly ILogger<ApiCommunicationService> _logger;
    private readonly IMediator _mediator;
    private readonly IMessenger _messenger;
    private readonly IReaderCommunicationService _readerCommunicationService;
    private readonly IVersionInfo _versionInfo;

    private ConcurrentQueue<ReaderMetadata> _availableReadersQueue;

    private Dictionary<VersionType, System.Version> _versions;

    public ApiCommunicationService(IApiCommunicationClient apiCommunicationClient,
        ILogger<ApiCommunicationService> logger, 
        IMediator mediator,
        IMessenger messenger,
        IReaderCommunicationService readerCommunicationService,
        IVersionInfo versionInfo)
    {
        _apiCommunicationClient = apiCommunicationClient;
        _logger = logger;
        _mediator = mediator;
        _messenger = messenger;
        _readerCommunicationService = readerCommunicationService;
        _versionInfo = versionInfo;

        _availableReadersQueue = new ConcurrentQueue<ReaderMetadata>();
        _versions = new Dictionary<VersionType, System.Version>();
        _serialNumbers = new List<string>();

        // The async lambda's task is not returned to the messenger, so sending the message does
        // not wait for the stop to complete.
        _messenger.Register<StopServiceMessage>(this, async (_, m) => await StopServiceHandler(m));
    }

    private async Task StopServiceHandler(StopServiceMessage message)
    {
        if (!message.Value)
        {
            return;
        }

        // The token is cancelled before the call, so StopAsync signals ExecuteAsync's stopping
        // token but does not wait for ExecuteAsync to finish.
        var cts = new CancellationTokenSource();
        cts.Cancel();
        await StopAsync(cts.Token);
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        int tries = 0;

        // An attempt either breaks out once readers are found or counts as a try. That happens
        // after the five-minute delay when no readers are listed, or at once on an exception.
        // Cancelling during the delay throws, gets logged as an error, and ends the loop.
        while (!stoppingToken.IsCancellationRequested && tries < MaxTries)
        {
            try
            {
                _versions = await _apiCommunicationClient.GetSoftwareVersions();
                var availableReaders = await Task.Run(() => _readerCommunicationService.GetAvailableReaders()).ConfigureAwait(false);
                _availableReadersQueue = new ConcurrentQueue<ReaderMetadata>(availableReaders);

                if (!_availableReadersQueue.IsEmpty)
                {
                    break;
                }

                await Task.Delay(SleepDuration, stoppingToken).ConfigureAwait(false);
                tries++;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error happened while getting data from the api or getting available readers!");
                tries++;
            }
        }

        // This runs even after three failed tries or after cancellation. With no versions,
        // CompareVersions yields None, and the message is still sent unless the comparison throws.
        try
        {
            var type = await CompareVersions(stoppingToken);
            _messenger.Send(new OpenUpdateModalMessage(type, _serialNumbers));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error happened while comparing software and firmware versions!");
        }

        _logger.LogDebug("Api communication execution finished");
    }

    private async Task<UpdateType> CompareVersions(CancellationToken stoppingToken)
    {
        // The value is held as an int so the Firmware value can be added to None or Software at
        // the end.
        int updateType = (int)UpdateType.None;
        bool updateFirmware = false;

        // The client adds both keys or neither, so a non-empty dictionary supports both indexer
        // lookups below.
        if (_versions.Count == 0)
        {
            return (UpdateType)updateType;
        }

        if (System.Version.TryParse(_versionInfo.Version, out System.Version offlineVersion))
        {
            // The firmware entry is compared with the application's own version. A null entry
            // makes ?.CompareTo return null, and null > 0 is false, so no software update is
            // flagged.
            if (_versions[VersionType.Firmware]?.CompareTo(offlineVersion) > 0)
            {
                updateType = (int)UpdateType.Software;
            }
        }

        // Get readers from the remote database
        var remoteReaders = (await _mediator.Send(new ListAvProReadersRequest(), stoppingToken)).Data?
            .Where(s => !s.IsDisabled).ToImmutableList();

        // When the remote list is null or no readers were found, only the software decision is
        // returned.
        if (remoteReaders == null || _availableReadersQueue.IsEmpty)
        {
            return (UpdateType)updateType;
        }

        while (!_availableReadersQueue.IsEmpty)
        {
            _logger.LogInformation("Available readers before dequeue {@availableReadersQueue}", _availableReadersQueue);

            if (_availableReadersQueue.TryDequeue(out ReaderMetadata metadata))
            {
                _logger.LogInformation("Available readers after dequeue {@availableReadersQueue}", _availableReadersQueue);

                // Only readers that are both connected and listed as enabled in the remote
                // database are checked.
                var reader = remoteReaders.Find(x => x.SerialNumber == metadata.SerialNumber);

                if (reader is not null)
                {
                    _logger.LogInformation("Available reader than match with database reader {SerialNumber}", reader.SerialNumber);

                    if (System.Version.TryParse(metadata.FirmwareVersion, out System.Version readerVersion))
                    {
                        // A reader is flagged when the config entry is newer than its reported
                        // firmware, for example 2.1 against 2.0. A serial number already in the
                        // list is skipped.
                        if (_versions[VersionType.Config]?.CompareTo(readerVersion) > 0 
                            && !_serialNumbers.Contains(metadata.SerialNumber))
                        {
                            updateFirmware = true;
                            _serialNumbers.Add(metadata.SerialNumber);
                            _logger.LogInformation("Serial numbers that need an updated firmware {@serialNumbers}", _serialNumbers);
                        }
                    }
                }
            }
        }

        // The Firmware value is added once, however many readers were flagged.
        if (updateFirmware)
        {
            updateType += (int)UpdateType.Firmware;
        }

        return (UpdateType)updateType;
    }

    public override async Task StartAsync(CancellationToken cancellationToken)
    {
        _logger.LogDebug("Starting api communication");

        await base.StartAsync(cancellationToken);

        _logger.LogDebug("Started api communication");
    }

    public override async Task StopAsync(CancellationToken cancellationToken)
    {
        _logger.LogDebug("Stopping api communication");

        await base.StopAsync(cancellationToken);

        _logger.LogDebug("Stopped api communication");
    }
}
