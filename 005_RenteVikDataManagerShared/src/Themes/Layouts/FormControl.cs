/*
 * Exposes Orientation, Text and TextBlockStyle as dependency properties of a content control, so
 * styles and bindings can set them; the class holds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.DataManager.Shared.Themes.Layouts
{
    public class FormControl : ContentControl
    {
        /// <summary>
        /// Defaults to Vertical when no value is set.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation), typeof(FormControl), new UIPropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(FormControl));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The default style is looked up once, when the static field is initialized, so
        /// Application.Current must exist by then; a missing resource leaves the default null.
        /// </summary>
        public static readonly DependencyProperty TextBlockStyleProperty = DependencyProperty.Register("TextBlockStyle", typeof(Style), typeof(FormControl), new UIPropertyMetadata(Application.Current.TryFindResource("H3FontStyle")));

        public Style TextBlockStyle
        {
            get { return (Style)GetValue(TextBlockStyleProperty); }
            set { SetValue(TextBlockStyleProperty, value); }
        }
    }
}
