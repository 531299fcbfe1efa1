/*
 * Shows short success toasts through a Telerik RadDesktopAlertManager whose anchor follows a given
 * window. As a singleton it holds one manager at a time. The constructor anchors it bottom right.
 * SetPosition closes visible alerts and swaps in a manager placed for the window's current state.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class AlertManager : IAlertManager, ISingletonDependency
    {
        private RadDesktopAlertManager? _desktopAlertManager;

        private const int FromLeft = 20;

        private const int FromBottom = 145;

        private const int FullLeftOffset = -FromLeft;

        private const int FullBottomOffset = -85;

        public AlertManager()
        {
            _desktopAlertManager = new RadDesktopAlertManager(AlertScreenPosition.BottomRight, new Point(FullLeftOffset, FullBottomOffset));
        }

        public void SetPosition(Window window, Rect workingArea)
        {
            _desktopAlertManager?.CloseAllAlerts(animated: true);

            if (window.WindowState == WindowState.Maximized)
            {
                _desktopAlertManager = new RadDesktopAlertManager(AlertScreenPosition.BottomRight, new Point(FullLeftOffset, FullBottomOffset));
            }
            else
            {
                // For a restored window the offset comes from its bounds: Left 100, Width 800, Top
                // 50, ActualHeight 600 gives (100+400-20, 50+600-145) = (480, 505).
                _desktopAlertManager = new RadDesktopAlertManager(AlertScreenPosition.TopCenter, new Point(window.Left + (window.Width / 2) - FromLeft, window.Top + window.ActualHeight - FromBottom));
            }
        }

        public void ShowSuccess(string message)
        {
            var radDesktopAlert = new RadDesktopAlert
            {
                Content = message,
                ShowDuration = 3500,
                CanMove = false,
                ShowCloseButton = false,
                ShowMenuButton = false,
                Focusable = false,
            };

            _desktopAlertManager!.ShowAlert(radDesktopAlert, true);
        }
    }
}
