/*
 * Declares SFTP-level transfers between the application and a single reader: pulling its database,
 * report images, identity bundle and last QC time, checking a password, and pushing an identity
 * bundle or firmware. Callers of these operations must handle the nullable results.
 */
using System;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;

public interface IReaderSftpServices : ISingletonDependency
{
    string DownloadDatabaseFromReader(AVProReader avProReader);

    void DownloadReportImage(TestReport report);
    /// <summary>
    /// Nullable result, so callers must handle a reader that yields no identity bundle.
    /// </summary>
    ReaderIdentityBundle? DownloadIdentityBundleFromReader(AVProReader avProReader);
    /// <summary>
    /// Nullable, so callers must handle the case where no last QC time is obtained.
    /// </summary>
    DateTime? DownloadLastQCFromReader(AVProReader avProReader);
    /// <summary>
    /// Takes an ExtendedReader rather than an AVProReader and reports the outcome as a ReaderStatus
    /// instead of throwing.
    /// </summary>
    ReaderStatus CheckReaderPassword(ExtendedReader avProReader, string password);
    /// <summary>
    /// Counterpart of DownloadIdentityBundleFromReader; it writes a bundle back to the reader.
    /// </summary>
    void UploadIdentityBundleToReader(AVProReader avProReader, ReaderIdentityBundle bundle);
    void SendNewFirmware(AVProReader reader, Action<ulong, long> reportProgress, string localFirmwareDirectory, string firmwareFilename);
}
