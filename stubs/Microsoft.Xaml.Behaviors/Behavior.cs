// Stand-in for Microsoft.Xaml.Behaviors.Wpf's Behavior<T>: attaches to one element and detaches from it.
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

public abstract class Behavior<T> : DependencyObject where T : DependencyObject
{
    protected T AssociatedObject { get; private set; } = null!;

    public void Attach(DependencyObject associatedObject)
    {
        if (ReferenceEquals(associatedObject, AssociatedObject))
            return;
        if (AssociatedObject != null)
            throw new InvalidOperationException("The behavior is already attached to an element.");
        // An element not of type T throws InvalidCastException here; the library throws
        // InvalidOperationException.
        AssociatedObject = (T)associatedObject;
        OnAttached();
    }

    public void Detach()
    {
        if (AssociatedObject == null)
            return;
        OnDetaching();
        AssociatedObject = null!;
    }

    protected virtual void OnAttached()
    {
    }

    protected virtual void OnDetaching()
    {
    }
}
