// Stand-in for Telerik UI for WPF's theme helpers: Fluent resource keys and palette font (held, no theme is drawn).
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class FluentResourceKey
    {
        public static readonly ComponentResourceKey AccentMouseOverBrush = new(typeof(FluentResourceKey), nameof(AccentMouseOverBrush));
        public static readonly ComponentResourceKey AccentFocusedBrush = new(typeof(FluentResourceKey), nameof(AccentFocusedBrush));
        public static readonly ComponentResourceKey IconBrush = new(typeof(FluentResourceKey), nameof(IconBrush));
    }
}

namespace Telerik.Windows.Controls.FluentPalette
{
    public static class Palette
    {
        public static FontFamily? FontFamily { get; set; }
    }
}
