/*
 * Scrolls a ListBox to newly added items once a bound flag says the initial load is over. The
 * behavior subscribes to the list's item collection when attached and unsubscribes when detached,
 * and each change notification is filtered by the flag and the action type.
 */
using Microsoft.Xaml.Behaviors;
using System.Collections.Specialized;

namespace RenteVik.DataManager.Shared.Behaviors;

public class CollectionChangedBehavior : Behavior<ListBox>
{
    public static readonly DependencyProperty AreItemsCollectionLoadedProperty =
        DependencyProperty.Register(nameof(AreItemsCollectionLoaded), typeof(bool), typeof(CollectionChangedBehavior));

    public bool AreItemsCollectionLoaded
    {
        get => (bool)GetValue(AreItemsCollectionLoadedProperty);
        set => SetValue(AreItemsCollectionLoadedProperty, value);
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        // If the item collection does not raise change notifications, nothing is subscribed and
        // the behavior stays inert.
        if (AssociatedObject.Items is not INotifyCollectionChanged notifyCollection) return;
        notifyCollection.CollectionChanged += OnCollectionChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        if (AssociatedObject.Items is not INotifyCollectionChanged notifyCollection) return;
        notifyCollection.CollectionChanged -= OnCollectionChanged;
    }

    private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Adds that happen while the flag is still false, such as the first fill of the list,
        // cause no scrolling.
        if (!AreItemsCollectionLoaded) return;

        // Only Add is handled, and only the first new item is scrolled to; removes and resets are
        // ignored.
        if (e.Action == NotifyCollectionChangedAction.Add)
            AssociatedObject.ScrollIntoView(e.NewItems![0]!);
    }
}
