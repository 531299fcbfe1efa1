/*
 * Adds content to MigraDoc table cells: a chip image whose text is first wrapped to a width, an
 * image scaled by width, and an empty filled square that serves as a legend color swatch.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class CellExtensions
{
    private const int FontSize = 10;
    private const int ScaleFactor = 10;
    private const int RenderSize = 64;

    /// <summary>
    /// Wraps the text at 10-point size to maxWidth and derives the chip height from the wrapped
    /// lines. ChipHelper receives ten times that height, but the placed image is set back to the
    /// unscaled height with its aspect ratio locked, so its width follows the image's own
    /// proportions.
    /// </summary>
    public static void AddChip(this Cell cell, string text, double maxWidth, Color backgroundColor, Color textColor)
    {
        var wrappedText = StringExtensions.SplitIntoLines(text, FontSize, maxWidth);
        var height = ChipHelper.GetChipHeight(wrappedText);

        var image = cell.AddImage(ChipHelper.CreateChipImage(wrappedText, height * ScaleFactor, RenderSize, backgroundColor, textColor));
        image.LockAspectRatio = true;
        image.Height = height;
    }

    public static void AddImageWithWidth(this Cell cell, string image, double width)
    {
        var image1 = cell.AddImage(image);
        image1.Width = width;
        image1.LockAspectRatio = true;
    }

    public static void AddLegendItemColor(this Cell cell, Color color, int size)
    {
        // An empty text frame sized size by size, with only its fill set, draws the swatch.
        var colorFrame = cell.AddTextFrame();
        colorFrame.Width = size;
        colorFrame.Height = size;
        colorFrame.FillFormat.Color = color;
    }
}
