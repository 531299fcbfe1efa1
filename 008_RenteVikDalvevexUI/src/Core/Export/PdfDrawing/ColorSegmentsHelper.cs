/*
 * Draws a horizontal bar split into accepted, warning and error bands as a PNG and wraps it as a
 * PdfSharpCore XImage. Band boundaries are fractions of the width. A disabled bar paints all three
 * bands in the disabled colour.
 */
using System.Drawing;
using PdfSharpCore.Drawing;
using RenteVik.Dalvevex.UI.Core.Export.Constants;

namespace RenteVik.Dalvevex.UI.Core.Export.PdfDrawing
{
    public static class ColorSegmentsHelper
    {
        public static XImage CreateColorSegmentsImage(int width, int height, double warningStart, double errorStart, bool isEnabled)
        {
            var bitmap = new Bitmap(width, height);
            bitmap.SetResolution(96, 96);

            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // warningStart and errorStart are fractions of the width, and the error band takes
                // the remainder so truncation leaves no gap; e.g. width 200 with 0.5 and 0.8 gives
                // bands of 100, 60 and 40.
                var acceptedWidth = (int)(width * warningStart);
                var warningWidth = (int)(width * (errorStart - warningStart));
                var errorWidth = width - (acceptedWidth + warningWidth);
                
                graphics.FillRectangle(new SolidBrush(isEnabled ? PdfColors.AcceptedRangeBrush.Color : PdfColors.DisabledRangeBrush.Color), 0, 0, acceptedWidth, height);
                graphics.FillRectangle(new SolidBrush(isEnabled ? PdfColors.WarningRangeBrush.Color : PdfColors.DisabledRangeBrush.Color), acceptedWidth, 0, warningWidth, height);
                graphics.FillRectangle(new SolidBrush(isEnabled ? PdfColors.ErrorRangeBrush.Color : PdfColors.DisabledRangeBrush.Color), acceptedWidth + warningWidth, 0, errorWidth, height);
            }

            var stream = new System.IO.MemoryStream();
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

            // Rewinding lets XImage read the PNG from its start, and the factory hands back this
            // same stream.
            stream.Position = 0;
            return XImage.FromStream(() => stream);
        }
    }
}
