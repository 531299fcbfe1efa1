/*
 * Discovers readers on each local IPv4 subnet by broadcasting a key over UDP and collecting
 * replies that echo it back. Broadcast addresses are derived from each interface's address and
 * mask. One shared UdpClient sends to each address in turn and reads the replies. The first 16
 * bytes of each reply become a GUID, which ReaderMetadata turns into a serial number, firmware
 * version and scan time.
 */
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace RenteVik.DataManager.Shared.Helpers
{
    public class ReadersScanningService : IReadersScanningService, ISingletonDependency
    {
        /// <summary>
        /// Both timeouts are in milliseconds. A receive with no reply within 200 ms throws
        /// SocketException, and that exception is what ends listening on a subnet.
        /// </summary>
        private const int SendTimeout = 200;
        private const int ReceiveTimeout = 200;
        private const int MAX_TRIES = 5;
        private const int UUID_LENGTH = 16;
        private readonly ILogger<ReadersScanningService> _logger;

        public ReadersScanningService(ILogger<ReadersScanningService> logger)
        {
            _logger = logger;
        }

        public IReadOnlyList<ReaderMetadata> GetAvailableReaders(int port, string key)
        {
            var broadcastAddresses = GetAllBroadcastAddresses();
            var foundReaders = FindAllAvailableReaders(broadcastAddresses, port, key);
            return foundReaders.Select(reader => new ReaderMetadata(reader.Item1, reader.Item2, _logger)).ToArray();
        }

        private static IEnumerable<IPAddress> GetAllBroadcastAddresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .Where(netInterface => netInterface.Supports(NetworkInterfaceComponent.IPv4))
                                   .SelectMany(netInterface => netInterface.GetIPProperties().UnicastAddresses)
                                   .Where(unicast => unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                                   .Select(u =>
                                   {
                                       var ip = BitConverter.ToInt32(u.Address.GetAddressBytes(), 0);
                                       var mask = BitConverter.ToInt32(u.IPv4Mask.GetAddressBytes(), 0);
                                       return new IPAddress(BitConverter.GetBytes(ip | ~mask));
                                   });
        }

        private IEnumerable<(IPAddress, Guid)> FindAllAvailableReaders(IEnumerable<IPAddress> broadcastAddresses, int port, string key)
        {
            List<(IPAddress, Guid)> readers = new();
            using var udpClient = new UdpClient { EnableBroadcast = true };

            udpClient.Client.SendTimeout = SendTimeout;
            udpClient.Client.ReceiveTimeout = ReceiveTimeout;

            var sendBytes = Encoding.UTF8.GetBytes(key);

            foreach (var address in broadcastAddresses)
            {
                var ipEndpoint = new IPEndPoint(address, port);

                try
                {
                    udpClient.Send(sendBytes, sendBytes.Length, ipEndpoint);

                    // Replies are read right after each send. A receive timeout (Winsock 10060) or
                    // an unreachable network (10051) is logged at debug level, and the loop moves
                    // on to the next address.
                    readers.AddRange(GetReaders(udpClient, port, key));
                }
                catch (SocketException ex) when (ex.ErrorCode == 10060 || ex.ErrorCode == 10051)
                {
                    _logger.LogDebug(ex, "Could not find any instrument in address: {BroadcastAddress}", address);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Trying to find any available instrument in address: {BroadcastAddress}", address);
                }
            }

            return readers;
        }

        private IEnumerable<(IPAddress, Guid)> GetReaders(UdpClient udpClient, int port, string key)
        {
            var groupEndpoint = new IPEndPoint(IPAddress.Any, port);
            var tries = 0;

            while (tries < MAX_TRIES)
            {
                var receivedBytes = udpClient.Receive(ref groupEndpoint);

                // A reply must hold the 16-byte identifier followed by at least as many bytes as
                // the key. Only such replies count toward MAX_TRIES.
                if (receivedBytes.Length >= UUID_LENGTH + key.Length)
                {
                    _logger.LogInformation("Bytes received from reader: {data}", receivedBytes);

                    // On little-endian machines the first three GUID fields are byte-swapped, so
                    // the identifier is read as if it were stored big-endian.
                    var guid = BitConverter.IsLittleEndian
                        ? receivedBytes.FlipEndian()
                        : new Guid(receivedBytes.Take(UUID_LENGTH).ToArray());

                    _logger.LogInformation("Guid received from reader: {instrument}", guid);

                    var message = Encoding.UTF8.GetString(receivedBytes, UUID_LENGTH, key.Length);

                    _logger.LogInformation("Message received from reader: {message}", message);

                    // Only replies whose bytes after the identifier match the key are returned,
                    // paired with the sender's address taken from groupEndpoint.
                    if (message == key)
                    {
                        yield return (groupEndpoint.Address, guid);
                    }

                    tries++;
                }
            }
        }
    }
}
