/*
 * Shows short success toasts through one Telerik desktop alert manager, held as a singleton.
 * SetPosition replaces that manager. A maximized window anchors alerts bottom-right at a fixed
 * offset. Any other window state anchors them near the bottom of the window, horizontally relative
 * to its centre.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;


namespace RenteVik.DataManager.Shared.UserFeedback;

public class AlertManager : IAlertManager, ISingletonDependency
{
    private RadDesktopAlertManager _desktopAlertManager;
    private const int FromLeft = 20;
    private const int FromBottom = 145;

    private const int Left = -120;
    private const int Bottom = -245;

    public AlertManager()
    {
        _desktopAlertManager = new RadDesktopAlertManager(AlertScreenPosition.BottomRight, new Point(Left, Bottom));
    }

    public void SetPosition(Window window, Rect workingArea)
    {
        // Open alerts are closed before the manager is replaced, so none stay attached to the
        // discarded instance.
        _desktopAlertManager?.CloseAllAlerts(true);
        
        if (window.WindowState == WindowState.Maximized)
        {
            _desktopAlertManager = new RadDesktopAlertManager(AlertScreenPosition.BottomRight, new Point(Left, Bottom));
        }
        else
        {
            // Offset from TopCenter: X = Left + 20 + Width/2 − workArea/2. For example, Left 100,
            // Width 800 and a 1920-wide area give 100+20+400−960 = −440. Y is the window's bottom
            // edge minus 145.
            _desktopAlertManager = new RadDesktopAlertManager(
                AlertScreenPosition.TopCenter,
                new Point(
                    window.Left + FromLeft + (window.Width / 2) - ((workingArea.TopRight.X - workingArea.TopLeft.X) / 2),
                    window.Top + window.ActualHeight - FromBottom));
        }
    }

    public void ShowSuccess(string message)
    {
        // Shows for 3500 ms, cannot be moved or closed by the user, and takes no focus from the
        // window.
        var alert = new RadDesktopAlert
        {
            Content = message,
            ShowDuration = 3500,
            CanMove = false,
            ShowCloseButton = false,
            ShowMenuButton = false,
            Focusable = false,
        };
        _desktopAlertManager!.ShowAlert(alert, true);
    }
}
