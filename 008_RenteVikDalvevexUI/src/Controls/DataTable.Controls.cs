/*
 * Defines three attached boolean flags, CanGroup, IsGroupable and IsFilterable, that any element
 * can carry, each with the usual static Get/Set pair. Only CanGroup has a change callback: turning
 * it on also turns IsGroupable on. The link runs one way, so IsGroupable never changes CanGroup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls
{
    public static class DatatableControlsHelper
    {
        #region Can Group

        public static readonly DependencyProperty CanGroupProperty = DependencyProperty.RegisterAttached(
            "CanGroup", typeof(bool), typeof(DatatableControlsHelper),
            new PropertyMetadata(CanGroupChanged));

        /// <summary>
        /// Keeps IsGroupable in step with CanGroup. Turning CanGroup off leaves IsGroupable as it
        /// was.
        /// </summary>
        private static void CanGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Example: when CanGroup goes from false to true and IsGroupable is false, IsGroupable
            // becomes true. When CanGroup goes from true to false, nothing changes.
            if (d.GetValue(IsGroupableProperty) is false && e.NewValue is true)
            {
                d.SetValue(IsGroupableProperty, true);
            }
        }

        /// <summary>
        /// The attribute makes designers offer this property only on FrameworkElement types.
        /// </summary>
        [AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static bool GetCanGroup(DependencyObject obj)
        {
            return (bool)obj.GetValue(CanGroupProperty);
        }

        public static void SetCanGroup(DependencyObject obj, bool value)
        {
            obj.SetValue(CanGroupProperty, value);
        }

        #endregion

        #region Is Groupable

        /// <summary>
        /// Registered with no callback, so it can still be set on its own. Setting it to false
        /// after CanGroup is true is not undone.
        /// </summary>
        public static readonly DependencyProperty IsGroupableProperty = DependencyProperty.RegisterAttached(
            "IsGroupable", typeof(bool), typeof(DatatableControlsHelper));

        [AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static bool GetIsGroupable(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsGroupableProperty);
        }

        public static void SetIsGroupable(DependencyObject obj, bool value)
        {
            obj.SetValue(IsGroupableProperty, value);
        }

        #endregion

        #region Is Filterable

        /// <summary>
        /// A separate flag with no callback, and nothing in this class reads it.
        /// </summary>
        public static readonly DependencyProperty IsFilterableProperty = DependencyProperty.RegisterAttached(
            "IsFilterable", typeof(bool), typeof(DatatableControlsHelper));

        [AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static bool GetIsFilterable(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFilterableProperty);
        }

        public static void SetIsFilterable(DependencyObject obj, bool value)
        {
            obj.SetValue(IsFilterableProperty, value);
        }

        #endregion
    }
}
