/*
 * Registers an attached CornerRadius property that any DependencyObject can carry, defaulting to a
 * zero radius, with static Get and Set accessors for XAML and code.
 */
using System.Windows;

namespace RenteVik.DataManager.Shared.AttachedProperties;

public static class ControlProperties
{
    private const string CornerRadiusPropertyName = "CornerRadius";

    /// <summary>
    /// No change callback is registered, so setting a value only stores it and this class applies
    /// nothing itself.
    /// </summary>
    public static readonly DependencyProperty CornerRadiusProperty =
        DependencyProperty.RegisterAttached(CornerRadiusPropertyName, typeof(CornerRadius), typeof(ControlProperties),
            new PropertyMetadata(new CornerRadius(0)));

    public static CornerRadius GetCornerRadius(DependencyObject obj)
    {
        return (CornerRadius)(obj.GetValue(CornerRadiusProperty));
    }

    public static void SetCornerRadius(DependencyObject obj, CornerRadius value)
    {
        obj.SetValue(CornerRadiusProperty, value);
    }
}
