using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using Renci.SshNet.Common;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Services;

public partial class ReaderSyncService
{
    /// <summary>
    /// Imports a reader's new results: its identity and last QC, then each reading of its database
    /// not yet imported, as a report with its image. The reader is Active while it syncs and Verified
    /// after. A refused password asks for the password, a reader without a name for its identity.
    /// </summary>
    private async Task SyncReader(ExtendedReader reader, CancellationToken token)
    {
        if (!await _globalSyncStatus.AddReaderSync(reader))
            return;

        IReaderDataContext? readerContext = null;
        try
        {
            // Active survives a rescan, so the reader is not offered for another sync meanwhile.
            reader.SetStatus(ReaderStatus.Active);
            await _globalSyncStatus.UpdateProgress();
            token.ThrowIfCancellationRequested();

            ReaderIdentityBundle? identity = null;
            try
            {
                identity = _readerCommunicationService.DownloadIdentityBundleFromReader(reader.Reader);
            }
            catch (SftpPathNotFoundException)
            {
                // A reader that was never given an identity has no identity file.
            }

            if (string.IsNullOrWhiteSpace(identity?.Name))
            {
                reader.SetStatus(ReaderStatus.SyncIdInvalid);
                AddIdentityRequest(reader);
                return;
            }

            var lastQc = _readerCommunicationService.DownloadLastQCFromReader(reader.Reader);
            await _reportManager.UpdateReadersIdentityData([new AVProReader
            {
                Id = reader.Reader.Id, SerialNumber = reader.SerialNumber, Name = identity.Name, Location = identity.Location,
                // A reader without QC files gives the earliest date.
                LastQCDate = lastQc == DateTime.MinValue ? null : lastQc, LastIdentityReadDate = DateTime.Now
            }]);

            readerContext = _readerCommunicationService.GetReaderDataContext(reader.Reader);
            var importedIds = (await _reportManager.GetReports())
                .Where(r => r.ReaderSerialNumber == reader.SerialNumber)
                .Select(r => r.Id.ToString())
                .ToImmutableList();
            var reports = _readerCommunicationService.GetReadings(readerContext, importedIds)
                .Select(r => r.GetTestReportFromReading(reader.Reader, readerContext, _logger))
                .ToList();

            if (reports.Count > 0)
            {
                reader.NewResults = reports.Count;
                reader.DoneResults = 0;
                reader.SetStage(ReaderSyncStage.ImageDownload);
            }

            var newReports = new List<TestReport>();
            foreach (var report in reports)
            {
                token.ThrowIfCancellationRequested();
                // A finished test whose image is not on the reader yet is left for the next sync.
                if (TryDownloadImage(report) || report.TestStatus != TestStatus.Finished)
                    newReports.Add(report);
                reader.DoneResults++;
                await _globalSyncStatus.UpdateProgress();
            }

            reader.SetStage(ReaderSyncStage.Saving);
            await _reportManager.AddReports(newReports);
            await _reportManager.UpdateReadersSyncData([new AVProReader { SerialNumber = reader.SerialNumber, LastSyncDate = DateTime.Now }]);
            reader.SetStatus(ReaderStatus.Verified);
        }
        catch (SshAuthenticationException e)
        {
            _logger.LogInformation(e, "Password required, reader {SerialNumber}", reader.SerialNumber);
            reader.SetStatus(ReaderStatus.PasswordRequired);
            AddPasswordRequest(reader);
        }
        catch (OperationCanceledException)
        {
            _logger.LogInformation("Sync of reader {SerialNumber} cancelled", reader.SerialNumber);
            reader.SetStatus(ReaderStatus.Verified);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Sync of reader {SerialNumber} failed", reader.SerialNumber);
            reader.SetStatus(ReaderStatus.Unverified);
        }
        finally
        {
            if (readerContext is not null)
            {
                await readerContext.CloseConnectionAsync();
                await readerContext.DisposeOfAsync();
            }

            reader.SetStage(ReaderSyncStage.Done);
            await _globalSyncStatus.UpdateProgress();
        }
    }
}
