// Stand-in for Telerik UI for WPF's desktop alerts: a small borderless window near a screen corner that closes after ShowDuration.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Telerik.Windows.Controls;

public enum AlertScreenPosition
{
    BottomRight,
    TopCenter
}

public class RadDesktopAlert : ContentControl
{
    /// <summary>Milliseconds the alert stays open.</summary>
    public int ShowDuration { get; set; } = 5000;

    /// <summary>
    /// This stub never reads CanMove, ShowCloseButton or ShowMenuButton, so the alert has no
    /// buttons and cannot be dragged, unlike Telerik's.
    /// </summary>
    public bool CanMove { get; set; } = true;

    public bool ShowCloseButton { get; set; } = true;

    public bool ShowMenuButton { get; set; } = true;
}

public class RadDesktopAlertManager
{
    private readonly AlertScreenPosition _position;
    private readonly Point _offset;
    private readonly List<Window> _open = [];

    public RadDesktopAlertManager(AlertScreenPosition position, Point offset)
    {
        _position = position;
        _offset = offset;
    }

    /// <summary>
    /// The animated argument is ignored, and alerts shown together overlap at one spot, while
    /// Telerik's manager animates them and stacks them.
    /// </summary>
    public void ShowAlert(RadDesktopAlert alert, bool animated)
    {
        var window = new Window
        {
            Content = alert,
            WindowStyle = WindowStyle.None,
            ResizeMode = ResizeMode.NoResize,
            SizeToContent = SizeToContent.WidthAndHeight,
            ShowInTaskbar = false,
            ShowActivated = alert.Focusable,
            Topmost = true,
            Padding = new Thickness(16),
        };
        window.Loaded += (_, _) =>
        {
            var area = SystemParameters.WorkArea;
            if (_position == AlertScreenPosition.BottomRight)
            {
                window.Left = area.Right - window.ActualWidth + _offset.X;
                window.Top = area.Bottom - window.ActualHeight + _offset.Y;
            }
            else
            {
                // TopCenter: the offset is the point the alert is centred on horizontally.
                window.Left = _offset.X - window.ActualWidth / 2;
                window.Top = _offset.Y;
            }
        };
        var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(alert.ShowDuration) };
        timer.Tick += (_, _) =>
        {
            timer.Stop();
            window.Close();
        };
        window.Closed += (_, _) => _open.Remove(window);
        _open.Add(window);
        window.Show();
        timer.Start();
    }

    public void CloseAllAlerts(bool animated)
    {
        foreach (var window in _open.ToList())
            window.Close();
    }
}
