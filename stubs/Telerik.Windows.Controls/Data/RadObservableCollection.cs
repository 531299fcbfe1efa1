// Stand-in for Telerik UI for WPF's RadObservableCollection: an ObservableCollection whose notifications can be
// suspended; changes made meanwhile are announced by one Reset on ResumeNotifications.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Telerik.Windows.Data;

public class RadObservableCollection<T> : ObservableCollection<T>
{
    private int _suspendCount;
    private bool _changedWhileSuspended;

    public RadObservableCollection()
    {
    }

    public RadObservableCollection(IEnumerable<T> collection) : base(collection)
    {
    }

    public bool NotificationsSuspended => _suspendCount > 0;

    public void SuspendNotifications() => _suspendCount++;

    public void ResumeNotifications()
    {
        if (_suspendCount == 0 || --_suspendCount > 0 || !_changedWhileSuspended)
            return;
        _changedWhileSuspended = false;
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public void AddRange(IEnumerable<T> items) => Bulk(() =>
    {
        foreach (var item in items.ToList())
            Add(item);
    });

    public void RemoveRange(IEnumerable<T> items) => Bulk(() =>
    {
        foreach (var item in items.ToList())
            Remove(item);
    });

    private void Bulk(Action action)
    {
        SuspendNotifications();
        try
        {
            action();
        }
        finally
        {
            ResumeNotifications();
        }
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        if (NotificationsSuspended)
        {
            _changedWhileSuspended = true;
            return;
        }
        base.OnCollectionChanged(e);
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        if (!NotificationsSuspended)
            base.OnPropertyChanged(e);
    }
}

/// <summary>A RadObservableCollection of items that notify their own property changes.</summary>
public class ObservableItemCollection<T> : RadObservableCollection<T> where T : INotifyPropertyChanged
{
}
