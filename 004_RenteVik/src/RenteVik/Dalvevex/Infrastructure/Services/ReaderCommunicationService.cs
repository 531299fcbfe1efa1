/*
 * Adapts the reader operations the application layer asks for onto two injected services. Listing
 * readers goes to the scanning service with the fixed port and discovery key from
 * DalvevexInstrumentConstants. Every per-reader call is passed straight to the SFTP services. Only
 * GetReaderDataContext, which wraps a downloaded database in a new data context, and GetReadings,
 * which queries such a context, add logic of their own. The class holds no state besides the two
 * services.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Records;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Infrastructure.Services;

/// <summary>
/// Talks to the AV Pro readers: discovery through the shared scanning service, everything else over
/// SFTP through <see cref="IReaderSftpServices"/>.
/// </summary>
public class ReaderCommunicationService(IReaderSftpServices sftpServices, IReadersScanningService scanningService)
    : IReaderCommunicationService, ISingletonDependency
{
    /// <summary>
    /// Builds a new context on every call, and every call runs DownloadDatabaseFromReader again;
    /// the context's connection source is whatever that download returns.
    /// </summary>
    public IReaderDataContext GetReaderDataContext(AVProReader avProReader)
        => new Context.ReaderDataContext { DatabaseConnectionSource = sftpServices.DownloadDatabaseFromReader(avProReader) };

    public void DownloadReportImage(TestReport report) => sftpServices.DownloadReportImage(report);

    public IReadOnlyList<ReaderMetadata> GetAvailableReaders()
        => scanningService.GetAvailableReaders(DalvevexInstrumentConstants.Port, DalvevexInstrumentConstants.DiscoveryKey);

    public void SendNewFirmware(AVProReader reader, Action<ulong, long> reportProgress, string localFirmwareDirectory, string firmwareFilename)
        => sftpServices.SendNewFirmware(reader, reportProgress, localFirmwareDirectory, firmwareFilename);

    /// <summary>
    /// Returns the readings whose SampleId is not in the given list, read without change tracking
    /// and materialized by ToList. For example, ids [A, B] and readings A and C give just C, and an
    /// empty list gives every reading.
    /// </summary>
    public IReadOnlyList<Reading> GetReadings(IReaderDataContext readerContext, IImmutableList<string> idsOfAllDistinctTestReports)
        => readerContext.Readings.AsNoTracking().Where(r => !idsOfAllDistinctTestReports.Contains(r.SampleId)).ToList();

    public ReaderIdentityBundle DownloadIdentityBundleFromReader(AVProReader avProReader)
        => sftpServices.DownloadIdentityBundleFromReader(avProReader);

    public void UploadIdentityBundleToReader(AVProReader avProReader, ReaderIdentityBundle bundle)
        => sftpServices.UploadIdentityBundleToReader(avProReader, bundle);

    public DateTime? DownloadLastQCFromReader(AVProReader avProReader)
        => sftpServices.DownloadLastQCFromReader(avProReader);
}
