using System.IO;

namespace RenteVik.DataManager.Shared.Extensions
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Stream to byte array extension.
        /// </summary>
        /// <param name="stream">Stream to convert.</param>
        /// <returns>Byte array representation of supplied stream.</returns>
        public static byte[] ToByteArray(this Stream stream)
        {
            using var memoryStream = new MemoryStream();
            // Copies from the current position to the end. The source stream is neither rewound
            // nor disposed.
            stream.CopyTo(memoryStream);
            return memoryStream.ToArray();
        }
    }
}
