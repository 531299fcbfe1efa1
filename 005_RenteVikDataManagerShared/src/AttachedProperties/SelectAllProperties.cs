/*
 * Declares two attached properties for a select-all option: a Visibility that defaults to
 * Collapsed and a ContentControl that holds the option's content, each with static Get and Set
 * accessors. Neither registration has a change callback, so both properties only carry values for
 * other code or templates to read.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.DataManager.Shared.AttachedProperties;

public static class SelectAllProperties
{
    private const string SelectAllVisibilityPropertyName = "SelectAllVisibility";

    public static readonly DependencyProperty SelectAllVisibilityProperty =
        DependencyProperty.RegisterAttached(
            SelectAllVisibilityPropertyName,
            typeof(Visibility), typeof(SelectAllProperties),
            new UIPropertyMetadata(Visibility.Collapsed));

    private const string SelectAllContentPropertyName = "SelectAllContent";

    /// <summary>
    /// Registered without metadata, so an unset value reads as null.
    /// </summary>
    public static readonly DependencyProperty SelectAllContentProperty =
        DependencyProperty.RegisterAttached(
            SelectAllContentPropertyName,
            typeof(ContentControl), typeof(SelectAllProperties));

    public static Visibility GetSelectAllVisibility(DependencyObject obj)
    {
        return (Visibility)obj.GetValue(SelectAllVisibilityProperty);
    }

    public static void SetSelectAllVisibility(DependencyObject obj, Visibility value)
    {
        obj.SetValue(SelectAllVisibilityProperty, value);
    }

    /// <summary>
    /// Declared to return object, though the stored value is first cast to ContentControl; an unset
    /// property yields null, and that cast succeeds.
    /// </summary>
    public static object GetSelectAllContent(DependencyObject obj)
    {
        return (ContentControl)obj.GetValue(SelectAllContentProperty);
    }

    public static void SetSelectAllContent(DependencyObject obj, ContentControl value)
    {
        obj.SetValue(SelectAllContentProperty, value);
    }
}
