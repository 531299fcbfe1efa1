// Stand-in for Telerik UI for WPF's material theme helper: the acrylic switch is held, no effect is drawn.
namespace Telerik.Windows.Controls.MaterialControls;

public static class ThemeEffectsHelper
{
    public static bool IsAcrylicEnabled { get; set; }
}
