using Microsoft.Xaml.Behaviors;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.DataManager.Shared.Helpers
{
    /// <summary>
    /// Language View Behavior is used to retemplate Control elements in the RadioButton Tabbed Menu button group.
    /// </summary>
    public class LanguageViewBehaviour : Behavior<UserControl>
    {
        private readonly List<Control> _controls;
        public LanguageViewBehaviour()
        {
            _controls = new List<Control>();

            // Class handlers cannot be unregistered. This handler runs for every Control loaded
            // anywhere in the app for the rest of its lifetime, once per behaviour instance
            // created.
            EventManager.RegisterClassHandler(typeof(Control), FrameworkElement.LoadedEvent, new RoutedEventHandler(OnControlLoaded));
        }

        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            // Only RadGridView instances are tracked for retemplating.
            if (sender is not Telerik.Windows.Controls.RadGridView)
            {
                return;
            }

            var enclosure = sender as Control;


            // Loaded can fire more than once for the same control, for example on re-entering the
            // tree, so duplicates are skipped.
            if (!_controls.Contains(enclosure))
            {
                _controls.Add(enclosure);
            }
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (_controls == null)
            {
                return;
            }

            foreach (var control in _controls)
            {
                if (control != null)
                {
                    // Clearing and reassigning the same template makes the control apply it again
                    // and rebuild its visual tree.
                    var originalTemplate = control.Template;
                    control.Template = null;
                    control.Template = originalTemplate;
                }

            }
        }
        protected override void OnAttached()
        {
            base.OnAttached();

            CheckedEventClass.AddCheckedEventHandler(AssociatedObject, RadioButton_Checked);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            CheckedEventClass.RemoveCheckedEventHandler(AssociatedObject, RadioButton_Checked);
        }
    }
}
