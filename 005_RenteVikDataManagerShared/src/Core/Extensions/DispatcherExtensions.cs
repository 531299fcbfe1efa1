/*
 * Runs an action on the WPF application's UI thread. If the caller is already on the dispatcher's
 * thread, the action runs inline. Otherwise it is marshalled synchronously by InvokeOnUIThread or
 * queued asynchronously by BeginInvokeOnUIThread.
 */
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace RenteVik.DataManager.Shared.Core.Extensions;

public static class DispatcherExtensions
{
    /// <summary>
    /// Captured once when the type initializes, so Application.Current must already exist before
    /// any member here is first used.
    /// </summary>
    private static readonly Dispatcher _dispatcher = Application.Current.Dispatcher;

    public static bool IsSynchronized => _dispatcher.Thread == Thread.CurrentThread;

    public static void InvokeOnUIThread(this object obj, Action action)
    {
        if (IsSynchronized)
        {
            action.Invoke();
        }
        else
        {
            _dispatcher.Invoke(action);
        }
    }

    public static void BeginInvokeOnUIThread(this object obj, Action action)
    {
        if (IsSynchronized)
        {
            action.Invoke();
        }
        else
        {
            _dispatcher.BeginInvoke(action);
        }
    }
}
