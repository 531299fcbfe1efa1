using PdfSharpCore.Drawing;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

/// <summary>
/// Drawing helpers for the threshold range bar and its markers.
/// </summary>
public static class XGraphicsExtensions
{
    /// <summary>
    /// Draws a range line on the specified graphics context with defined start and end warning points, and an optional color segment enabling mechanism.
    /// </summary>
    /// <param name="gfx">The graphics context on which the range line will be drawn.</param>
    /// <param name="x">The x-coordinate of the starting point for the range line.</param>
    /// <param name="y">The y-coordinate of the starting point for the range line.</param>
    /// <param name="width">The width of the range line.</param>
    /// <param name="warningStart">The x-coordinate where the warning area starts.</param>
    /// <param name="errorStart">The x-coordinate where the error area starts.</param>
    /// <param name="isEnabled">Indicates whether the color segments should be enabled.</param>
    public static void DrawRangeLine(this XGraphics gfx, double x, double y, double width, double warningStart, double errorStart, bool isEnabled)
    {
        // The bar is a fixed 7 high, matching the 7-diameter end arcs below. The width is
        // truncated to an int for the image.
        var colorSegments = ColorSegmentsHelper.CreateColorSegmentsImage((int)width, 7, warningStart, errorStart, isEnabled);

        // A capsule outline: half circles of diameter 7 at each end, joined by straight edges
        // inset by the radius 3.5.
        var path = new XGraphicsPath();
        // Define rounded corners
        path.AddArc(x, y, 7, 7, 90, 180);  // Top-left corner
        path.AddLine(x + 3.5, y, x + width - 3.5, y); // Top edge
        path.AddArc(x + width - 7, y, 7, 7, 270, 180); // Top-right corner
        path.AddLine(x + width - 3.5, y + 7, x + 3.5, y + 7); // Bottom edge
        path.CloseFigure();

        // Clip the drawing region to the rounded path
        gfx.Save();
        gfx.IntersectClip(path);

        // Draw the image within the clipped area
        gfx.DrawImage(colorSegments, x, y, width, 7);
        // Restore drops the clip, so later drawing on gfx is not confined to the bar shape.
        gfx.Restore();
    }

    /// <summary>
    /// Draws an arrow marker on the specified graphics context at the given position and with the provided label.
    /// </summary>
    /// <param name="gfx">The graphics context to draw on.</param>
    /// <param name="x">The x-coordinate of the marker position.</param>
    /// <param name="y">The y-coordinate of the marker position.</param>
    /// <param name="label">The label text to be drawn near the marker.</param>
    /// <param name="isResult">A boolean indicating whether the marker is a test result or a threshold.</param>
    public static void DrawMarker(this XGraphics gfx, double x, double y, string label, bool isResult = false)
    {
        // Draw label.
        gfx.DrawString(label, isResult ? FontConstants.TestResultFont : FontConstants.ThresholdFont, XBrushes.Black,
            new XPoint(x - LabelHelper.GetLabelWidth(label, 10) / 2, y + MarkerHelper.GetLabelVerticalOffset(label, isResult)));

        // Create triangle marker below label to highlight the axis title.
        var trianglePoints = MarkerHelper.GetTriangle(x, y + MarkerHelper.GetTriangleVerticalOffset(isResult), !isResult);
        // The label is centred on x using half its width measured at size 10. The triangle's
        // direction is the inverse of isResult, so result and threshold markers point opposite
        // ways.
        gfx.DrawPolygon(XBrushes.Black, trianglePoints, XFillMode.Winding);
    }
}
