/*
 * Places a chip image inline in a paragraph, so a label such as a chart type can sit on the same
 * line as text.
 */
using MigraDocCore.DocumentObjectModel;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class ParagraphExtensions
{
    private const int ScaleFactor = 10;
    private const int RenderSize = 64;

    public static void AddChip(this Paragraph paragraph, string text, Color backgroundColor, Color textColor)
    {
        // Unlike the cell version, the text is not wrapped. ChipHelper receives ten times the
        // height, and the image is shown at the plain height with the aspect ratio locked.
        var height = ChipHelper.GetChipHeight(text);

        var image = paragraph.AddImage(ChipHelper.CreateChipImage(text, height * ScaleFactor, RenderSize, backgroundColor, textColor));
        image.LockAspectRatio = true;
        image.Height = height;
    }
}
