using System.Windows.Media;

namespace RenteVik.Dalvevex.UI.Core.Constants;

/// <summary>
/// The palette the allergen charts colour their test types with: each type takes the colour at its
/// position in the chart's list of types, wrapping round the palette.
/// </summary>
public static class AllergenColorConstants
{
    public static IReadOnlyList<SolidColorBrush> AllergenColors { get; } =
    [
        Brush(0x3F, 0xA6, 0xB2),
        Brush(0xE0, 0x7A, 0x1F),
        Brush(0x6A, 0x4C, 0x9C),
        Brush(0x2E, 0x8B, 0x57),
        Brush(0xC0, 0x39, 0x2B),
        Brush(0x29, 0x80, 0xB9),
        Brush(0xB7, 0x95, 0x0B),
        Brush(0x7F, 0x8C, 0x8D),
    ];

    public static SolidColorBrush GetTestTypeColor(List<string> testTypes, string testType)
        => AllergenColors[Math.Max(0, testTypes.IndexOf(testType)) % AllergenColors.Count];

    private static SolidColorBrush Brush(byte r, byte g, byte b)
    {
        var brush = new SolidColorBrush(Color.FromRgb(r, g, b));
        brush.Freeze();
        return brush;
    }
}
