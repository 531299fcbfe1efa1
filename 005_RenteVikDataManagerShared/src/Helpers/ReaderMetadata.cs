/*
 * Turns a reader's IP address and identifier GUID into display fields by splitting the GUID's text
 * form into its five hyphen groups. The first group gives the serial number, the middle three the
 * firmware version, and the last a scan time.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net;

namespace RenteVik.DataManager.Shared.Helpers
{
    public class ReaderMetadata
    {
        private readonly ILogger _logger;

        public ReaderMetadata(IPAddress ipAddress, Guid identifier, ILogger logger)
        {
            _logger = logger;

            IPAddress = ipAddress.ToString();

            var uuidGroups = identifier.ToString().Split('-');

            SerialNumber = ParseSerialNumberFromString(uuidGroups[0]);
            FirmwareVersion = ParseVersionFromUuidGroups(uuidGroups);
            ScanTimestamp = ParseScanTimestampFromString(uuidGroups[4]);
        }

        public string? IPAddress { get; set; }
        public string? SerialNumber { get; set; }
        public string? FirmwareVersion { get; set; }
        public DateTime ScanTimestamp { get; set; }

        private string ParseSerialNumberFromString(string serial)
        {
            // Leading zeros are dropped, PadLeft keeps at least one character, and a hyphen goes
            // after the second character: "00123456" becomes "12-3456". A result shorter than two
            // characters makes Insert throw.
            var parsedSerialNumber = serial.TrimStart('0').PadLeft(1, '0').Insert(2, "-");

            _logger.LogInformation("ParsedSerialNumber:{parsed}, NotParsedSerialNumber:{serial}", parsedSerialNumber, serial);

            return parsedSerialNumber;
        }

        private string ParseVersionFromUuidGroups(string[] uuidGroups)
        {
            // Each part loses its leading zeros but keeps one digit, so the groups "0001", "0002"
            // and "0000" give "1.2.0".
            var major = uuidGroups[1].TrimStart('0').PadLeft(1, '0');
            var minor = uuidGroups[2].TrimStart('0').PadLeft(1, '0');
            var patch = uuidGroups[3].TrimStart('0').PadLeft(1, '0');

            var version = $"{major}.{minor}.{patch}";

            _logger.LogInformation("ParsedVersion:{parsed}, uuidGroups:{uuidGroups}", version, uuidGroups);

            return version;
        }

        private static DateTime ParseScanTimestampFromString(string timestamp)
        {
            // The twelve-character group is read as decimal Unix seconds, and long.Parse throws if
            // it holds any hex letter.
            return DateTimeOffset.FromUnixTimeSeconds(long.Parse(timestamp)).DateTime.ToLocalTime();
        }
    }
}
