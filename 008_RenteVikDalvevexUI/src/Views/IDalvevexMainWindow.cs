/*
 * Contract for the main window. It supplies view content, can be shown, switches a busy state with
 * a message, exposes its view navigation and raises a cancelable closing event.
 */
using System;
using System.ComponentModel;
using RenteVik.Dalvevex.UI.Core;
using RenteVik.Dalvevex.UI.Core.ViewNavigation;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views
{
    public interface IDalvevexMainWindow : IViewContent, ISingletonDependency
    {
        void Show();

        void SetBusy(bool isBusy, string busyContent);

        IViewNavigation Navigation { get; }

        event EventHandler<CancelEventArgs> MainWindowClosing;
    }
}
