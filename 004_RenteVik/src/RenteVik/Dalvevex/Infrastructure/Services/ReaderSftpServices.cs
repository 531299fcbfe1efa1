/*
 * Moves files between this application and a reader over SFTP. It pulls the reader's database,
 * identity JSON, QC file dates and archived report images to local storage, and pushes identity
 * JSON and firmware packages to the reader. Each public method builds its own SftpClient as user
 * dcauser, connects, does its work and disconnects, so no connection or mutable state is shared
 * between calls. The password comes from decrypting the reader's stored password with its serial
 * number, or a fixed default when none is stored. CheckReaderPassword instead tries a
 * caller-supplied password and turns the outcome of the connect attempt into a ReaderStatus.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Helpers;
using Renci.SshNet;
using Renci.SshNet.Common;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.Extensions.Logging;
using System.Text.Json;

namespace RenteVik.Dalvevex.Infrastructure.Services
{
    /// <summary>
    /// Holds only readonly dependencies and constants, so one instance can serve every caller; each
    /// method opens and disposes its own connection.
    /// </summary>
    public class ReaderSftpServices : IReaderSftpServices, ISingletonDependency
    {
        private readonly IEncryptionService _encryptionService;
        private readonly ILogger<ReaderSftpServices> _logger;
        /// <summary>
        /// Milliseconds, applied as the SFTP operation timeout for firmware uploads only.
        /// </summary>
        private const int FirmwareOperationTimeout = 5000;
        /// <summary>
        /// Milliseconds, applied as the SFTP operation timeout for report image downloads, which
        /// get twelve times the firmware value.
        /// </summary>
        private const int ImageOperationTimeout = 60000;

        public ReaderSftpServices(IEncryptionService encryptionService, ILogger<ReaderSftpServices> logger)
        {
            _encryptionService = encryptionService;
            _logger = logger;
        }

        /// <summary>
        /// Copies the reader's remote db1080.db to a local file named after the serial number and
        /// returns that local path. Any earlier dump for the same reader is overwritten.
        /// </summary>
        public string DownloadDatabaseFromReader(AVProReader avProReader)
        {
            // File will be stored with filename {serialNumber}.db
            string fileName = avProReader.SerialNumber + ".db";
            // The dump folder sits under the application data path built with perUser: false.
            // CreateDirectory does nothing if the folder already exists, so repeated calls are
            // fine.
            string localFolder = System.IO.Path.Combine(FilePathUtilities.ConstructAppDataPath(perUser: false), "InstrumentDataDumps");
            Directory.CreateDirectory(localFolder);
            string localDbFilePath = System.IO.Path.Combine(localFolder, fileName);

            string passwordDecrypted;
            // A blank or whitespace stored password falls back to the default. Otherwise the
            // stored value is decrypted with the serial number as the second argument; the other
            // methods derive their password the same way.
            if (!string.IsNullOrWhiteSpace(avProReader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(avProReader.Password, avProReader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }

            // The `using` declaration disposes the client when the method exits, which also covers
            // the case where Connect or DownloadFile throws before Disconnect is reached.
            using var sftpClient = new SftpClient(avProReader.IPAddress, "dcauser", passwordDecrypted);

            _logger.LogConnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));

            sftpClient.Connect();

            // File.Create truncates an existing file, so a previous dump of this reader is
            // replaced rather than appended to.
            using var fileStream = File.Create(localDbFilePath);
            _logger.LogInformation("Downloading db from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));
            string dbPath = Path.Combine("/home/appuser/GUInterface1080/db/", "db1080.db");
            sftpClient.DownloadFile(dbPath, fileStream);
            // The length is read from the file system while the stream is still open, so it
            // reflects whatever has reached the file at that moment.
            var fileLength = new FileInfo(localDbFilePath)?.Length;
            _logger.LogInformation("Downloaded db from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}, length:{Length}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader), fileLength);
            fileStream.Close();

            sftpClient.Disconnect();

            _logger.LogDisconnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));

            return localDbFilePath;
        }

        /// <summary>
        /// Reads identity.json from the dcauser home directory as text and deserializes it into a
        /// ReaderIdentityBundle. A JSON literal null yields null, and malformed JSON throws from
        /// the deserializer.
        /// </summary>
        public ReaderIdentityBundle? DownloadIdentityBundleFromReader(AVProReader avProReader)
        {
            string passwordDecrypted;
            if (!string.IsNullOrWhiteSpace(avProReader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(avProReader.Password, avProReader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }
            string json;
            using (var sftpClient = new SftpClient(avProReader.IPAddress, "dcauser", passwordDecrypted))
            {
                _logger.LogConnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadIdentityBundleFromReader));
                sftpClient.Connect();

                _logger.LogInformation("Downloading identity from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));
                string identityPath = Path.Combine("/home/dcauser/", "identity.json");
                // ReadAllText throws if the file is missing, so a reader without an identity file
                // fails here, and the exception leaves the method after the using block disposes
                // the client.
                json = sftpClient.ReadAllText(identityPath);
                _logger.LogInformation("Downloaded identity from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}, length:{Length}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader), json.Length);

                sftpClient.Disconnect();

                _logger.LogDisconnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadIdentityBundleFromReader));
            }
            // Deserialization runs after the using block, so the connection is already closed when
            // the JSON is parsed.
            return System.Text.Json.JsonSerializer.Deserialize<ReaderIdentityBundle>(json);
        }

        /// <summary>
        /// Returns the newest date encoded in the QC_ file names under /home/appuser/QC. The result
        /// is null only when parsing fails.
        /// </summary>
        public DateTime? DownloadLastQCFromReader(AVProReader avProReader)
        {
            string passwordDecrypted;
            if (!string.IsNullOrWhiteSpace(avProReader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(avProReader.Password, avProReader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }
            DateTime? latestdate = null;
            using (var sftpClient = new SftpClient(avProReader.IPAddress, "dcauser", passwordDecrypted))
            {
                _logger.LogConnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadLastQCFromReader));
                sftpClient.Connect();

                _logger.LogInformation("Downloading qc times from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));
                string qcPath = "/home/appuser/QC";
                // ListDirectory sits outside the try block, so a missing QC directory or a listing
                // error propagates to the caller instead of being logged here.
                var resultFiles = sftpClient.ListDirectory(qcPath);
                CultureInfo provider = CultureInfo.InvariantCulture;
                try
                {
                    // For a name such as QC_a_b_c-d.e, the fourth underscore-separated segment is
                    // taken, cut at the first '-' and then at the first '.', leaving c, which must
                    // match ddMMyyyy exactly. Fewer than four segments throws
                    // IndexOutOfRangeException and a bad date throws FormatException; both land in
                    // the catch below.
                    var dates = resultFiles
                        .Where(x => x.Name.StartsWith("QC_"))
                        .Select(x => x.Name.Split('_')[3].Split('-')[0].Split('.')[0])
                        .Select(x => DateTime.ParseExact(x, "ddMMyyyy", provider));
                    // The query is deferred and only runs here, inside the try block. Because the
                    // sequence holds non-nullable DateTime values, an empty match gives
                    // DateTime.MinValue rather than null.
                    latestdate = dates.OrderByDescending(x => x).FirstOrDefault();
                    _logger.LogInformation("Downloaded qc times from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadLastQCFromReader));
                }
                catch (Exception e)
                {
                    // When an error is caught, latestdate stays null and the method still
                    // disconnects normally.
                    _logger.LogError(e, "Failed to download qc times from reader:{SerialNumber}, ip:{IpAddress}, method:{Method}, exception:{Exception}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadLastQCFromReader), e);
                }

                sftpClient.Disconnect();

                _logger.LogDisconnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadLastQCFromReader));
            }
            return latestdate;
        }

        /// <summary>
        /// Writes the bundle as JSON to the dcauser home directory, replacing any identity.json
        /// already there.
        /// </summary>
        public void UploadIdentityBundleToReader(AVProReader avProReader, ReaderIdentityBundle bundle)
        {
            string passwordDecrypted;
            if (!string.IsNullOrWhiteSpace(avProReader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(avProReader.Password, avProReader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }
            // Serialization happens before connecting, so a bundle that cannot be serialized fails
            // without opening a connection.
            string json = System.Text.Json.JsonSerializer.Serialize(bundle);
            using (var sftpClient = new SftpClient(avProReader.IPAddress, "dcauser", passwordDecrypted))
            {
                _logger.LogConnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(UploadIdentityBundleToReader));
                sftpClient.Connect();

                _logger.LogInformation("Uploading identity to reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader));
                string identityPath = Path.Combine("/home/dcauser/", "identity.json");
                // An existing file is deleted before writing, so the new content fully replaces
                // the old file.
                if (sftpClient.Exists(identityPath))
                {
                    sftpClient.Delete(identityPath);
                }

                sftpClient.WriteAllText(identityPath, json);
                _logger.LogInformation("Uploaded identity to reader:{SerialNumber}, ip:{IpAddress}, method:{Method}, length:{Length}", avProReader.SerialNumber, avProReader.IPAddress, nameof(DownloadDatabaseFromReader), json.Length);

                sftpClient.Disconnect();

                _logger.LogDisconnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(UploadIdentityBundleToReader));
            }
        }

        /// <summary>
        /// Looks in the report's archive folder on the reader for .jpg files whose names start with
        /// the test mode and sample name, and downloads them to a local file named {report.Id}.jpg.
        /// If the folder is missing, it only logs and returns.
        /// </summary>
        public void DownloadReportImage(TestReport report)
        {
            var resultImageName = $"{report.Id}.jpg";
            string localFolder = System.IO.Path.Combine(FilePathUtilities.ConstructAppDataPath(perUser: false), "TestReportImages");
            Directory.CreateDirectory(localFolder);
            string localImageFilePath = Path.Combine(localFolder, resultImageName);

            // Builds a folder name of the form {TestMode}_Sample{SampleName}_{Id}/. The trailing
            // slash matters because each image path is later formed by plain string concatenation.
            var remoteFolderName = $"{report.TestMode}_Sample{report.SampleName}_{report.Id}/";
            var baseFilePath = Path.Combine("/home/appuser/ArchivedResults/", remoteFolderName);

            string passwordDecrypted;
            if (!string.IsNullOrWhiteSpace(report.Reader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(report.Reader.Password, report.Reader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }

            using var sftpClient = new SftpClient(report.Reader.IPAddress, "dcauser", passwordDecrypted);

            _logger.LogConnection(report.Reader.SerialNumber, report.Reader.IPAddress, nameof(DownloadReportImage));

            // The timeout must be set before Connect; image transfers use the longer 60000 ms
            // limit.
            sftpClient.OperationTimeout = TimeSpan.FromMilliseconds(ImageOperationTimeout);
            sftpClient.Connect();

            if (sftpClient.Exists(baseFilePath))
            {
                var imageFiles = sftpClient.ListDirectory(baseFilePath)
                    .Where(file => file.Name.StartsWith($"{report.TestMode}_Sample{report.SampleName}") && file.Name.EndsWith(".jpg"))
                    .Select(file => file.Name);

                // Every match is written to the same local path, and File.Create truncates it each
                // time, so after the loop the local file holds the last image in listing order.
                foreach (var imageFile in imageFiles)
                {
                    using var fileStream = File.Create(localImageFilePath);
                    _logger.LogInformation("Downloading file from reader:{SerialNumber}, ip:{IpAddress}, file:{File}, method:{Method}", report.Reader.SerialNumber, report.Reader.IPAddress, imageFile, nameof(DownloadReportImage));
                    var remoteImagePath = baseFilePath + imageFile;
                    sftpClient.DownloadFile(remoteImagePath, fileStream);
                    var fileLength = new FileInfo(localImageFilePath)?.Length;
                    _logger.LogInformation("Downloaded file from reader:{SerialNumber}, ip:{IpAddress}, file:{File}, method:{Method}, length:{Length}", report.Reader.SerialNumber, report.Reader.IPAddress, imageFile, nameof(DownloadReportImage), fileLength);
                }
            }
            else
            {
                // Reached when the remote report folder does not exist; no local file is created
                // in that case.
                _logger.LogInformation("Client did not exist nothing was done, method:{Method}", nameof(DownloadReportImage));
            }

            _logger.LogDisconnection(report.Reader.SerialNumber, report.Reader.IPAddress, nameof(DownloadReportImage));

            sftpClient.Disconnect();
        }

        /// <summary>
        /// Uploads firmware to the reader, this does not trigger update
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="reportProgress"></param>
        /// <param name="localFirmwareDirectory">Path to the firmware (without filename)</param>
        /// <param name="firmwareFilename">Firmware filename, should include file extension ex(test.swu)</param>
        public void SendNewFirmware(AVProReader reader, Action<ulong, long> reportProgress, string localFirmwareDirectory, string firmwareFilename)
        {
            // Clears the remote SWUpdate directory and then uploads the named local file into it.
            // reportProgress receives the bytes uploaded so far together with the total file size,
            // so a caller can compute a fraction: for example, 2048 of 8192 is 25%.
            string passwordDecrypted;
            if (!string.IsNullOrWhiteSpace(reader.Password))
            {
                passwordDecrypted = _encryptionService.Decrypt(reader.Password, reader.SerialNumber);
            }
            else
            {
                // Hard code password to default as it's no longer needed
                passwordDecrypted = "<default-reader-password>";
            }
            using var sftpClient = new SftpClient(reader.IPAddress, "dcauser", passwordDecrypted);

            _logger.LogConnection(reader.SerialNumber, reader.IPAddress, nameof(SendNewFirmware));

            // Firmware operations get the shorter 5000 ms per-operation timeout, set before
            // connecting.
            sftpClient.OperationTimeout = TimeSpan.FromMilliseconds(FirmwareOperationTimeout);
            sftpClient.Connect();
            // Old files are removed before the upload, so after a successful call only the new
            // package remains in SWUpdate apart from subdirectories.
            DeleteAllFilesInRemoteDirectory(sftpClient, "/home/dcauser/SWUpdate");
            var localFirmwarePath = Path.Combine(localFirmwareDirectory, firmwareFilename);

            using var fileStream = File.OpenRead(localFirmwarePath);
            long fileSize = fileStream.Length;
            _logger.LogInformation("Uploading firmware to reader:{SerialNumber}, ip:{IpAddress}, firmware:{Firmware}, method:{Method}", reader.SerialNumber, reader.IPAddress, firmwareFilename, nameof(SendNewFirmware));
            // The remote path is built with string concatenation, not Path.Combine, so forward
            // slashes are used no matter which OS this code runs on.
            sftpClient.UploadFile(fileStream, "/home/dcauser/SWUpdate/" + firmwareFilename, x => { reportProgress(x, fileSize); });

            _logger.LogDisconnection(reader.SerialNumber, reader.IPAddress, nameof(SendNewFirmware));
            sftpClient.Disconnect();
        }

        /// <summary>
        /// Deletes the entries of a remote directory one by one, without recursion.
        /// </summary>
        private static void DeleteAllFilesInRemoteDirectory(SftpClient client, string pathToDirectory)
        {
            // The filter drops the "." and ".." entries that the listing returns, since their full
            // names end in a dot. It also skips any other entry whose name ends with a dot.
            string[] fileGroup = client.ListDirectory(pathToDirectory)
                .Select(x => x.FullName)
                // Make sure we're getting files and not directories
                .Where(x => !x.EndsWith('.'))
                .ToArray();

            foreach (var file in fileGroup)
            {
                client.DeleteFile(file);
            }
        }

        /// <summary>
        /// Tries to connect with the given password and reports the result: Online on success,
        /// PasswordRequired on an authentication failure, and NotConnected on any other exception.
        /// A blank password or a Missing status returns the reader's current status without
        /// connecting.
        /// </summary>
        public ReaderStatus CheckReaderPassword(ExtendedReader avProReader, string password)
        {
            // Null arguments raise ArgumentException, not ArgumentNullException. A null password
            // is rejected here, while an empty or whitespace password is handled just below.
            if (avProReader == null)
            {
                throw new ArgumentException("Parameter cannot be null", nameof(avProReader));
            }
            if (password == null)
            {
                throw new ArgumentException("Parameter cannot be null", nameof(password));
            }
            var status = avProReader.Status;
            if (password.IsNullOrWhiteSpace() || status == ReaderStatus.Missing)
            {
                return status;
            }
            // Set optimistically; it survives only if Connect completes without throwing.
            status = ReaderStatus.Online;
            // This uses the password as passed in, without decryption, unlike the other methods,
            // which decrypt the stored one.
            using var sftpClient = new SftpClient(avProReader.Reader.IPAddress, "dcauser", password);
            try
            {
                _logger.LogConnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(CheckReaderPassword));

                sftpClient.Connect();
            }
            catch (Exception ex)
            { 
                status = ReaderStatus.NotConnected;
                // An authentication failure overrides the NotConnected set just above, so a wrong
                // password reads as PasswordRequired and not as unreachable.
                if (ex is SshAuthenticationException)
                {
                    status = ReaderStatus.PasswordRequired;
                    _logger.LogInformation(ex, "Password required reader:{SerialNumber}, ip:{IpAddress}, method:{Method}", avProReader.SerialNumber, avProReader.Reader.IPAddress, nameof(CheckReaderPassword));

                }
                // This runs for every caught exception, so an authentication failure is logged
                // both as information and as an error.
                _logger.LogError(ex, "Unknown exception happened trying to connect with the instrument method:{Method}", nameof(CheckReaderPassword));
            }
            finally
            {
                // Runs on both success and failure, after which the status chosen above is
                // returned.
                sftpClient.Disconnect();

                _logger.LogDisconnection(avProReader.SerialNumber, avProReader.IPAddress, nameof(CheckReaderPassword));
            }
            return status;
        }
    }
}
