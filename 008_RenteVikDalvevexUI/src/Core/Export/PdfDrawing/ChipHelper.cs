/*
 * Renders a text label as a pill-shaped PNG chip and returns it as a "base64:"-prefixed string. It
 * also computes chip sizes from the label's line count. CreateChipImage gets its width from
 * GetChipWidth, which measures every newline-separated line through LabelHelper, then paints the
 * shape and centred text with System.Drawing. GetChipHeight does not use the font size given to
 * CreateChipImage and always counts with size 6.
 */
using System.Drawing;
using System.Drawing.Imaging;
using MigraDocCore.DocumentObjectModel;
using RenteVik.Dalvevex.UI.Core.Helpers;
using SmartFormat.Extensions;
using Color = MigraDocCore.DocumentObjectModel.Color;
using Environment = System.Environment;
using Font = System.Drawing.Font;
using SolidBrush = System.Drawing.SolidBrush;

namespace RenteVik.Dalvevex.UI.Core.Export.PdfDrawing
{
    public static class ChipHelper
    {
        public static string CreateChipImage(string labelText, int height, int fontSize, Color backgroundColor, Color textColor)
        {
            var width = GetChipWidth(labelText, fontSize);

            // The pixel width comes from the widest line while the height is taken as given, so
            // the pill shape below relies on the width being at least the height.
            using var bitmap = new Bitmap(width, height);
            // Fixing the resolution at 96 DPI ties the image's physical size to its pixel size.
            bitmap.SetResolution(96, 96);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(System.Drawing.Color.White);

                // MigraDoc colours hold ARGB as an unsigned value, which is cast here to the
                // signed int that System.Drawing expects.
                using (var brush = new SolidBrush(System.Drawing.Color.FromArgb((int)backgroundColor.Argb)))
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // Circles of diameter height sit at each end and the rectangle joins their
                    // centres; e.g. width 140 and height 19 put the circles at x 0 and 121 and the
                    // rectangle from x 9 to 130.
                    graphics.FillEllipse(brush, 0, 0, height, height);
                    graphics.FillEllipse(brush, width - height, 0, height, height);
                    graphics.FillRectangle(brush, height / 2, 0, width - height, height);
                    graphics.FillRectangle(brush, height / 2, 0, width - height, height);
                }

                using var font = new Font("Arial", fontSize);
                using var brush2 = new SolidBrush(System.Drawing.Color.FromArgb((int)textColor.Argb));
                // Text is centred both ways over the whole bitmap, so multi-line labels also stay
                // vertically centred.
                var drawingRect = new RectangleF(0, 0, bitmap.Width, bitmap.Height);
                var format = new System.Drawing.StringFormat
                {
                    Alignment = System.Drawing.StringAlignment.Center,
                    LineAlignment = System.Drawing.StringAlignment.Center,
                };

                graphics.DrawString(labelText, font, brush2, drawingRect, format);
            }

            using var memoryStream = new System.IO.MemoryStream();
            bitmap.Save(memoryStream, ImageFormat.Png);
            // The result is the PNG bytes as base64 text behind a "base64:" prefix, not a file
            // path.
            return @$"base64:{Convert.ToBase64String(memoryStream.ToArray())}";
        }

        private static int GetChipWidth(string labelText, int fontSize)
        {
            // Each line is measured on its own, and only the widest one decides the chip width.
            var labelSegments = labelText.Split(Environment.NewLine);
            var maxWidth = 0;
            foreach (var labelSegment in labelSegments)
            {
                var height = LabelHelper.GetLabelWidth(labelSegment, fontSize);
                maxWidth = Math.Max(maxWidth, (int)height);
            }

            // Example: a widest line of 40 gives (int)(40 * 1.5) + 80 = 140 pixels.
            return (int)(maxWidth * 1.5) + 80; // Add some padding
        }

        public static int GetChipHeight(string text)
        {
            const int fontSize = 6;
            var labelSegments = text.Split(Environment.NewLine);
            var numberOfLines = labelSegments.Length;
            // Each line gets 6 units, plus one extra 6 and 1 unit between each pair of lines; e.g.
            // two lines give 2 * 6 + 6 + 1 = 19.
            return numberOfLines * fontSize + fontSize + (numberOfLines - 1);
        }
    }
}
