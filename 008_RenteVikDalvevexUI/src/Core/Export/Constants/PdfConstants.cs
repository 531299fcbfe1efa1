using MigraDocCore.DocumentObjectModel;
using PdfSharpCore.Drawing;
using RenteVik.Dalvevex.UI.Core.Export.PdfDrawing;

namespace RenteVik.Dalvevex.UI.Core.Export.Constants;

/// <summary>The colours of the PDF reports: MigraDoc colours for text, cells and borders, brushes for the range bar.</summary>
public static class PdfColors
{
    public static Color Black => new(0, 0, 0);
    public static Color White => new(255, 255, 255);
    public static Color Gray => new(128, 128, 128);
    public static Color LightGrayColor => new(217, 217, 217);
    public static Color DangerColor => new(192, 0, 0);
    public static Color FooterFontColor => new(89, 89, 89);
    public static Color FrameBorderColor => new(191, 191, 191);
    public static Color ArchivedForegroundColor => new(128, 128, 128);
    public static Color ArchivedBackgroundColor => new(242, 242, 242);
    public static Color AcceptedForegroundColor => new(0, 97, 0);
    public static Color AcceptedBackgroundColor => new(198, 239, 206);
    public static Color WarningForegroundColor => new(156, 87, 0);
    public static Color WarningBackgroundColor => new(255, 235, 156);
    public static Color RejectedForegroundColor => new(156, 0, 6);
    public static Color RejectedBackgroundColor => new(255, 199, 206);

    public static System.Drawing.SolidBrush AcceptedRangeBrush => new(System.Drawing.Color.FromArgb(112, 173, 71));
    public static System.Drawing.SolidBrush WarningRangeBrush => new(System.Drawing.Color.FromArgb(255, 192, 0));
    public static System.Drawing.SolidBrush ErrorRangeBrush => new(System.Drawing.Color.FromArgb(192, 0, 0));
    public static System.Drawing.SolidBrush DisabledRangeBrush => new(System.Drawing.Color.FromArgb(191, 191, 191));
}

/// <summary>Page margins and where the range bar is drawn on a test report page (Chinese pages place it lower).</summary>
public static class PdfDimensions
{
    public static Unit PageMargin => Unit.FromMillimeter(15);

    public static RangePosition RangePosition => new(100, 480, 330);

    public static RangePosition RangePositionZh => new(100, 480, 345);
}

/// <summary>The fonts drawn straight onto PDF pages (the range bar's labels and markers).</summary>
public static class FontConstants
{
    private const string FontName = "DejaVuSansCondensed";

    public static XFont RangeFont => new(FontName, 8);

    public static XFont TestResultFont => new(FontName, 8, XFontStyle.Bold);

    public static XFont ThresholdFont => new(FontName, 7);
}
