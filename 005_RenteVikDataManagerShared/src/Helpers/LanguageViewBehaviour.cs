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
        private static event RoutedEventHandler ControlLoaded;

        static LanguageViewBehaviour()
        {
            // Class handlers cannot be unregistered. This handler runs for every Control loaded
            // anywhere in the app for the rest of its lifetime, and is registered once for the
            // type; it forwards to the behaviour instances that are currently attached.
            EventManager.RegisterClassHandler(typeof(Control), FrameworkElement.LoadedEvent, new RoutedEventHandler((s, e) => ControlLoaded?.Invoke(s, e)));
        }

        public LanguageViewBehaviour()
        {
            _controls = new List<Control>();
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

            ControlLoaded += OnControlLoaded;
            AssociatedObject.Loaded += AssociatedObject_Loaded;
            AssociatedObject.Unloaded += AssociatedObject_Unloaded;
            CheckedEventClass.AddCheckedEventHandler(AssociatedObject, RadioButton_Checked);
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // A view loaded again after an unload tracks its grids again; removing first keeps a
            // single subscription.
            ControlLoaded -= OnControlLoaded;
            ControlLoaded += OnControlLoaded;
        }

        private void AssociatedObject_Unloaded(object sender, RoutedEventArgs e)
        {
            // Behaviours are not detached when their view closes, so the static event and the
            // grids are released here.
            ControlLoaded -= OnControlLoaded;
            _controls.Clear();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            ControlLoaded -= OnControlLoaded;
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
            AssociatedObject.Unloaded -= AssociatedObject_Unloaded;
            CheckedEventClass.RemoveCheckedEventHandler(AssociatedObject, RadioButton_Checked);
        }
    }
}
