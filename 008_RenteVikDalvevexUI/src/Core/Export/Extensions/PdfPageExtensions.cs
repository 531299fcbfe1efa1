/*
 * Draws an acceptance-threshold range bar directly onto a PdfSharpCore page. The bar is drawn
 * first, then optional start and end labels, then threshold markers and a test result marker.
 * Positions along the bar come from fractions taken from the thresholds view model.
 */
using System.Globalization;
using System.Windows;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;
using RenteVik.Dalvevex.UI.Core.Converters;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class PdfPageExtensions
{
    /// <summary>
    /// Positions are linear in the bar's width. For example, with StartX 100, EndX 300 and
    /// CellGreenEnd 0.25, the green marker is at 100 + 0.25 × 200 = 150.
    /// </summary>
    public static void DrawRangeVisualization(this PdfPage page, RangePosition rangePosition, AcceptanceThresholdsControlViewModel thresholds)
    {
        var graphics = XGraphics.FromPdfPage(page);

        var positionRangeTransformCell0 = thresholds.CellGreenEnd;
        var positionRangeTransformCell1 = thresholds.CellYellowEnd;

        var totalWidth = rangePosition.EndX - rangePosition.StartX;

        graphics.DrawRangeLine(rangePosition.StartX, rangePosition.StartY, rangePosition.EndX - rangePosition.StartX, positionRangeTransformCell0, positionRangeTransformCell1, thresholds.IsEnabled);

        if (thresholds.IsNotAllergenOrLocked)
        {
            var rangeStartLabelString = thresholds.RangeStartLabelValue?.ToString(CultureInfo.InvariantCulture);
            // The start label is right-aligned against the bar, ending 4 units left of StartX,
            // based on its width measured at size 12. The end label begins 5 units right of EndX.
            // Both sit 7 units below StartY.
            graphics.DrawString(rangeStartLabelString, FontConstants.RangeFont, XBrushes.Black, new XPoint(rangePosition.StartX - LabelHelper.GetLabelWidth(rangeStartLabelString, 12) - 4, rangePosition.StartY + 7));

            var rangeEndLabelString = thresholds.RangeEndLabelValue?.ToString(CultureInfo.InvariantCulture);
            graphics.DrawString(rangeEndLabelString, FontConstants.RangeFont, XBrushes.Black, new XPoint(rangePosition.EndX + 5, rangePosition.StartY + 7));
        }

        var positionGreen = rangePosition.StartX + (positionRangeTransformCell0 * totalWidth);
        var positionYellow = rangePosition.StartX + (positionRangeTransformCell1 * totalWidth);

        // The lower threshold marks the end of the green cell, and the upper threshold marks the
        // end of the yellow cell. Each appears only when the converter reports it as visible.
        if (IsThresholdMarkerVisible(thresholds.LowerThresholdLabelValue))
        {
            var thresholdValue = thresholds.LowerThresholdLabelValue.GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
            graphics.DrawMarker(positionGreen, rangePosition.StartY, thresholdValue);
        }

        if (IsThresholdMarkerVisible(thresholds.UpperThresholdLabelValue))
        {
            var thresholdValue = thresholds.UpperThresholdLabelValue.GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
            graphics.DrawMarker(positionYellow, rangePosition.StartY, thresholdValue);
        }

        if (thresholds.IsTestResultIndicatorVisible)
        {
            // The test result value is treated as a percentage of the bar. A value of 40 places
            // the marker at 0.4 of the width, and a null value places it at StartX.
            var testResultValueNormalized = thresholds.TestResultValue / 100;
            var evenPosition = rangePosition.StartX + (testResultValueNormalized.GetValueOrDefault() * totalWidth);
            graphics.DrawMarker(evenPosition, rangePosition.StartY, thresholds.TestResultDisplayName, true);
        }

        graphics.Dispose();
    }

    /// <summary>
    /// Reuses ThresholdToVisibilityConverter and shows the marker only when the result is Visible.
    /// </summary>
    private static bool IsThresholdMarkerVisible(double? threshold) => (Visibility)new ThresholdToVisibilityConverter().Convert(threshold, typeof(double), null, CultureInfo.InvariantCulture) == Visibility.Visible;
}
