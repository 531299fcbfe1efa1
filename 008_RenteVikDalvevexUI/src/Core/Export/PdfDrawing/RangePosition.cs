/*
 * Holds a range's horizontal start and end and its vertical start.
 */
using PdfSharpCore.Drawing;

namespace RenteVik.Dalvevex.UI.Core.Export.PdfDrawing
{
    public sealed record RangePosition(double StartX, double EndX, double StartY);
}
