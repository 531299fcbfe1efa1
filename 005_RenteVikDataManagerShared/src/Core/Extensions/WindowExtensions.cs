using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace RenteVik.DataManager.Shared.Core.Extensions;

/// <summary>
/// Z-order of a window: the Launcher's splash screen goes behind the other windows, an app's main
/// window comes to the front when it opens.
/// </summary>
public static class WindowExtensions
{
    private static readonly IntPtr HwndBottom = new(1);
    private const uint SwpNoSize = 0x0001;
    private const uint SwpNoMove = 0x0002;
    private const uint SwpNoActivate = 0x0010;

    [DllImport("user32.dll")]
    private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

    public static void SendToBack(this Window window)
        => SetWindowPos(new WindowInteropHelper(window).Handle, HwndBottom, 0, 0, 0, 0, SwpNoSize | SwpNoMove | SwpNoActivate);

    public static void BringWindowToFront(this Window window)
    {
        if (window.WindowState == WindowState.Minimized)
            window.WindowState = WindowState.Normal;

        window.Activate();
        // Topmost on and off again raises the window above the others without keeping it there.
        window.Topmost = true;
        window.Topmost = false;
        window.Focus();
    }
}
