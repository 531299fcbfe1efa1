using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services.ReaderCommunication;

public interface IReaderCommunicationService: ISingletonDependency
{
    /// <summary>
    /// The returned context is disposable, and the caller owns it.
    /// </summary>
    IReaderDataContext GetReaderDataContext(AVProReader avProReader);
    
    void DownloadReportImage(TestReport report);

    IReadOnlyList<ReaderMetadata> GetAvailableReaders();
    
    /// <summary>
    /// Sends the new firmware file to the reader, including rebooting it.
    /// </summary>
    /// <param name="reader">Reader you want to send it to</param>
    /// <param name="reportProgress">Function to update the browser about the progress</param>
    /// <param name="localFirmwareDirectory">directory where the downloaded firmware package are stored.</param>
    /// <param name="firmwareFilename">filename of the package (does not include the full path.)</param>
    void SendNewFirmware(AVProReader reader, 
        System.Action<ulong, long> reportProgress,
        string localFirmwareDirectory,
        string firmwareFilename);
    /// <summary>
    /// readerContext should come from GetReaderDataContext. Because the id list is immutable, it
    /// cannot change while readings are gathered.
    /// </summary>
    IReadOnlyList<Reading> GetReadings(IReaderDataContext readerContext, IImmutableList<string> idsOfAllDistinctTestReports);

    /// <summary>
    /// Download the data from the connected Reader related to identity. Historically this is what was only booklet files but I
    /// have extended it to be everything related to identity so that identity is fully portable.
    /// </summary>
    ReaderIdentityBundle DownloadIdentityBundleFromReader(AVProReader avProReader);
    
    /// <summary>
    /// Upload the data from the bundle to the reader
    /// </summary>
    void UploadIdentityBundleToReader(AVProReader avProReader, ReaderIdentityBundle bundle);

    /// <summary>
    /// Downloads the last successful QC performed on the reader.
    /// </summary>
    /// <param name="avProReader">Reader you are wanting to pull from</param>
    DateTime? DownloadLastQCFromReader(AVProReader avProReader);
}
