using System.Windows.Input;
using System.Windows;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Extensions
{
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// Allows for setting up commands with hot keys at the view layer.
        /// </summary>
        /// <param name="d">Any Dependency Object.</param>
        /// <param name="e">Dependency Property Change Event Argument.</param>
        /// <param name="gesture">Key Gesture to bind.</param>
        public static void AddCommandBinding(this DependencyObject d, DependencyPropertyChangedEventArgs e, KeyGesture gesture)
        {
            // Non-UIElement objects are ignored silently.
            var uiElement = d as UIElement;
            if (uiElement is null)
            {
                return;
            }

            // CanExecute is checked once, at bind time. If it returns false, nothing is bound and
            // any older binding for this gesture stays.
            if (e.NewValue is not ICommand command || !command.CanExecute(uiElement))
            {
                return;
            }

            // Walking backwards keeps removals from shifting indices not yet visited. Every
            // binding with the same key and modifiers is removed, so the gesture maps to one
            // command.
            var count = uiElement.InputBindings.Count;
            while (count-- > 0)
            {
                var existingBinding = uiElement.InputBindings[count];
                if (existingBinding is KeyBinding kb && kb.Gesture is KeyGesture kg && kg.Key == gesture.Key && kg.Modifiers == gesture.Modifiers)
                {
                    uiElement.InputBindings.Remove(existingBinding);
                }
            }

            // The parameter is the element itself, matching the argument given to CanExecute
            // above.
            uiElement.InputBindings.Add(new KeyBinding(command, gesture) { CommandParameter = uiElement });
        }

        /// <summary>
        /// Closes the dependency object if it is within a RadWindow UI Control.
        /// </summary>
        /// <param name="d">Any Dependency Object.</param>
        public static void CloseModal(this DependencyObject d)
        {
            var window = d.GetVisualParent<RadWindow>();
            // This does nothing when the object is not inside a RadWindow.
            window?.Close();
        }
    }
}
