/*
 * Attached properties that let XAML set Telerik Fluent theme values on an element. Setting
 * FontFamily writes the value to the static Palette.FontFamily rather than to the element, so the
 * element it is attached to does not matter. Each of the three brush properties freezes the new
 * brush and stores it in that element's own Resources under the matching FluentResourceKey,
 * replacing any entry already there, so the brush applies within that element's resource scope.
 * The static Get/Set pairs follow the accessor pattern WPF needs to use attached properties from
 * XAML.
 */
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FluentPalette;

namespace RenteVik.DataManager.Shared.Core.Extensions;

public static class FluentThemeExtensions
{
    /// <summary>
    /// No default value is given, so the change callback runs when a value is first set on an
    /// element, not at registration.
    /// </summary>
    public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.RegisterAttached(
        nameof(FontFamily), typeof(FontFamily), typeof(FluentThemeExtensions),
        new PropertyMetadata(OnFontFamilyChanged));

    public static readonly DependencyProperty AccentMouseOverBrushProperty = DependencyProperty.RegisterAttached(
        "AccentMouseOverBrush", typeof(SolidColorBrush), typeof(FluentThemeExtensions),
        new PropertyMetadata(OnAccentMouseOverBrushPropertyChanged));

    public static readonly DependencyProperty AccentFocusedBrushProperty = DependencyProperty.RegisterAttached(
        "AccentFocusedBrush", typeof(SolidColorBrush), typeof(FluentThemeExtensions),
        new PropertyMetadata(OnAccentFocusedBrushChanged));

    public static readonly DependencyProperty IconBrushProperty = DependencyProperty.RegisterAttached(
        "IconBrush", typeof(SolidColorBrush), typeof(FluentThemeExtensions), new PropertyMetadata(OnIconBrushChanged));

    public static FontFamily GetFontFamily(DependencyObject obj)
    {
        return (FontFamily)obj.GetValue(FontFamilyProperty);
    }

    public static void SetFontFamily(DependencyObject obj, FontFamily value)
    {
        obj.SetValue(FontFamilyProperty, value);
    }

    /// <summary>
    /// The target d is ignored: whichever element set the value last decides the palette-wide font.
    /// </summary>
    private static void OnFontFamilyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        Palette.FontFamily = (FontFamily)e.NewValue;
    }

    public static SolidColorBrush GetAccentMouseOverBrush(DependencyObject obj)
    {
        return (SolidColorBrush)obj.GetValue(AccentMouseOverBrushProperty);
    }

    public static void SetAccentMouseOverBrush(DependencyObject obj, SolidColorBrush value)
    {
        obj.SetValue(AccentMouseOverBrushProperty, value);
    }

    private static void OnAccentMouseOverBrushPropertyChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        // Freezing makes the brush read-only, so it can be shared through the resource dictionary
        // without later edits to the source brush leaking in.
        var freezable = FreezeResource((SolidColorBrush)e.NewValue);

        RemoveAndAddResource(d as FrameworkElement, FluentResourceKey.AccentMouseOverBrush, freezable);
    }

    public static SolidColorBrush GetAccentFocusedBrush(DependencyObject obj)
    {
        return (SolidColorBrush)obj.GetValue(AccentFocusedBrushProperty);
    }

    public static void SetAccentFocusedBrush(DependencyObject obj, SolidColorBrush value)
    {
        obj.SetValue(AccentFocusedBrushProperty, value);
    }

    private static void OnAccentFocusedBrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var freezable = FreezeResource((SolidColorBrush)e.NewValue);

        RemoveAndAddResource(d as FrameworkElement, FluentResourceKey.AccentFocusedBrush, freezable);
    }

    public static SolidColorBrush GetIconBrush(DependencyObject obj)
    {
        return (SolidColorBrush)obj.GetValue(IconBrushProperty);
    }

    public static void SetIconBrush(DependencyObject obj, SolidColorBrush value)
    {
        obj.SetValue(IconBrushProperty, value);
    }

    private static void OnIconBrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var freezable = FreezeResource((SolidColorBrush)e.NewValue);

        RemoveAndAddResource(d as FrameworkElement, FluentResourceKey.IconBrush, freezable);
    }

    /// <summary>
    /// Returns the resource as a Freezable, or null when it is not one; Freeze is applied in place
    /// to the same instance and throws if that instance cannot be frozen.
    /// </summary>
    internal static Freezable FreezeResource(object resource)
    {
        var freezable = resource as Freezable;
        if (resource is Freezable f)
        {
            f.Freeze();
        }

        return freezable;
    }

    /// <summary>
    /// Remove comes before Add because ResourceDictionary.Add throws when the key is already
    /// present, while removing an absent key does nothing; together they act as replace-or-insert.
    /// </summary>
    internal static void RemoveAndAddResource(FrameworkElement element, ResourceKey key, Freezable freezable)
    {
        element.Resources.Remove(key);
        element.Resources.Add(key, freezable);
    }
}
