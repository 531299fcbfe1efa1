/*
 * Defines the device-level operations on readers: finding available readers, opening a data
 * context for one reader, querying its readings, downloading report images and pushing firmware.
 * GetReadings works on a context obtained from GetReaderDataContext.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Infrastructure.Context;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Dalvevex.Infrastructure.ReaderCommunication.DataTransfer;

public interface IReaderCommunicationService : ISingletonDependency
{
    /// <summary>
    /// Returns the concrete ReaderDataContext type, not the IReaderDataContext interface.
    /// </summary>
    ReaderDataContext GetReaderDataContext(AVProReader avProReader);

    void DownloadReportImage(TestReport report);

    IReadOnlyList<ReaderMetadata> GetAvailableReaders();

    /// <summary>
    /// The caller supplies a progress callback plus the local directory and file name of the
    /// firmware image.
    /// </summary>
    void SendNewFirmware(AVProReader reader, Action<ulong, long> reportProgress, string localFirmwareDirectory, string firmwareFilename);

    /// <summary>
    /// Filters readings by the given test report ids within the supplied reader context.
    /// </summary>
    IReadOnlyList<Reading> GetReadings(ReaderDataContext readerContext, IImmutableList<string> idsOfAllDistinctTestReports);
}
