using System.Windows.Media.Imaging;
using System.IO;
using System;

namespace RenteVik.DataManager.Shared.Extensions
{
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Byte array to bitmap extension.
        /// </summary>
        /// <param name="byteArray">Byte array to convert.</param>
        /// <returns>Bitmap representation of supplied binary.</returns>
        public static BitmapImage? ToBitmapImage(this byte[]? byteArray)
        {
            // Null or empty input returns null instead of handing an empty stream to the decoder.
            if (byteArray == null || byteArray.Length == 0)
            {
                return null;
            }

            var image = new BitmapImage();

            using (var ms = new MemoryStream(byteArray))
            {
                ms.Position = 0;
                image.BeginInit();
                image.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                // OnLoad decodes the whole image during EndInit, so disposing the stream
                // afterwards is allowed.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.UriSource = null;
                image.StreamSource = ms;
                image.EndInit();
            }
            // Frozen images are immutable and can be used from threads other than the one that
            // created them.
            image.Freeze();
            return image;
        }

        /// <summary>
        /// Inverts the endian-ness of a GUID's byte array
        /// </summary>
        /// <param name="oldBytes">The bytes to invert</param>
        /// <returns>A Guid (Uuid) with the opposite endian-ness</returns>
        public static Guid FlipEndian(this byte[] oldBytes)
        {
            // At least 16 bytes must be present. Extra bytes are ignored, and fewer throw
            // IndexOutOfRangeException.
            var newBytes = new byte[16];

            //the final 8 bytes are the same
            for (var i = 8; i < 16; i++)
            {
                newBytes[i] = oldBytes[i];
            }

            //Flip the rest
            newBytes[3] = oldBytes[0];
            newBytes[2] = oldBytes[1];
            newBytes[1] = oldBytes[2];
            newBytes[0] = oldBytes[3];
            newBytes[5] = oldBytes[4];
            newBytes[4] = oldBytes[5];
            newBytes[6] = oldBytes[7];
            newBytes[7] = oldBytes[6];
            // Example: 00 01 02 03 | 04 05 | 06 07 becomes 03 02 01 00 | 05 04 | 07 06, so the
            // GUID text prints the first eight bytes in their original order.
            return new Guid(newBytes);
        }
    }
}
