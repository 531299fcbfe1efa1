/*
 * Loads an image with Magick.NET and resizes it to fit a 512 by 512 box with its aspect ratio
 * kept, so 2048×1024 becomes 512×256. The caller disposes the returned image.
 */
using ImageMagick;

namespace RenteVik.Dalvevex.UI.Core.Helpers
{
    public static class ImageHelper
    {
        public static MagickImage ResizeImage(string sourcePath)
        {
            var image = new MagickImage(sourcePath);
            image.Resize(new MagickGeometry(512, 512)
            {
                IgnoreAspectRatio = false
            });

            return image;

        }
    }
}
