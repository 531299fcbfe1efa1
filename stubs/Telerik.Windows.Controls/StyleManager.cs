// Stand-in for Telerik UI for WPF's StyleManager: the Theme attached property is held, no theme is applied.
using System.Windows;

namespace Telerik.Windows.Controls;

public static class StyleManager
{
    public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached(
        "Theme", typeof(string), typeof(StyleManager), new PropertyMetadata(null));

    public static string GetTheme(DependencyObject element) => (string)element.GetValue(ThemeProperty);

    public static void SetTheme(DependencyObject element, string value) => element.SetValue(ThemeProperty, value);
}
