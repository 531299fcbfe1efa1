// Stand-in for Telerik UI for WPF's selection event data: the items a change of selection adds and removes.
using System.Windows;

namespace Telerik.Windows.Controls;

public class SelectionChangeEventArgs : RoutedEventArgs
{
    public SelectionChangeEventArgs(IList<object> addedItems, IList<object> removedItems)
    {
        AddedItems = addedItems;
        RemovedItems = removedItems;
    }

    public IList<object> AddedItems { get; }

    public IList<object> RemovedItems { get; }
}

public class SelectionChangingEventArgs : SelectionChangeEventArgs
{
    public SelectionChangingEventArgs(IList<object> addedItems, IList<object> removedItems)
        : base(addedItems, removedItems)
    {
    }
}
