/*
 * Moves keyboard focus away from a control to the next element in traversal order as soon as the
 * control has loaded.
 */
using Microsoft.Xaml.Behaviors;

namespace RenteVik.DataManager.Shared.Behaviors;

public class FocusFirstChildBehavior : Behavior<Control>
{
    protected override void OnAttached()
    {
        // The handler is attached to Loaded because focus cannot move until the control is in the
        // visual tree.
        AssociatedObject.Loaded += HandleFocusLoad;
    }

    private void HandleFocusLoad(object? sender, RoutedEventArgs e)
    {
        AssociatedObject.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    protected override void OnDetaching()
    {
        AssociatedObject.Loaded -= HandleFocusLoad;
    }
}
