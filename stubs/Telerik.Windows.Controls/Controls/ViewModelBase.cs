// Stand-in for Telerik UI for WPF's ViewModelBase: property-change notification and UI-thread dispatch.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Telerik.Windows.Controls;

public abstract class ViewModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>Without an argument, the calling property's name is raised.</summary>
    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
        => OnPropertyChanged(propertyName!);

    /// <summary>Runs the action on the application's dispatcher, at once when already on it or when there is none.</summary>
    public static void InvokeOnUIThread(Action action)
    {
        var dispatcher = Application.Current?.Dispatcher;
        if (dispatcher == null || dispatcher.CheckAccess())
            action();
        else
            dispatcher.Invoke(action);
    }
}
