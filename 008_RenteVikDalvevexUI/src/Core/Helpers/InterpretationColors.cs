/*
 * Supplies the green, yellow and red foreground and background brushes used for result
 * interpretation, looked up by key in the application's resources. The resource may be either a
 * Color or a SolidColorBrush.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class InterpretationColors
{

    /// <summary>
    /// Resolved once, on first use of the class. System.Windows.Application.Current and its resources must exist
    /// by then, and later resource changes are not picked up.
    /// </summary>
    public static SolidColorBrush ForegroundGreen { get; } = GetColorBrush("GradientGreen");
    public static SolidColorBrush ForegroundYellow { get; } = GetColorBrush("GradientYellow");
    public static SolidColorBrush ForegroundRed { get; } = GetColorBrush("GradientRed");
    public static SolidColorBrush BackgroundGreen { get; } = GetColorBrush("BackgroundGridColumnGreen");
    public static SolidColorBrush BackgroundYellow { get; } = GetColorBrush("BackgroundGridColumnYellow");
    public static SolidColorBrush BackgroundRed { get; } = GetColorBrush("BackgroundGridColumnRed");

    public static SolidColorBrush GetColorBrush(string solidColorBrush)
    {
        // A key holding a Color is wrapped in a new brush.
        var resource = System.Windows.Application.Current.Resources[solidColorBrush];

        Color colorFromResource;

        if (resource is Color)
            colorFromResource = (Color)resource;
        else
        {
            // A key holding a SolidColorBrush is returned as that same resource instance. A
            // missing key, or a value of another type, gives a transparent brush instead of an
            // exception.
            if (System.Windows.Application.Current.Resources[solidColorBrush] is not SolidColorBrush solidColorBrushResource)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            return solidColorBrushResource;
        }

        return new SolidColorBrush(colorFromResource);
    }
}
