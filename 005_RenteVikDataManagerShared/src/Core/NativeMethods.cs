using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace RenteVik.DataManager.Shared.Core
{
    /// <summary>
    /// WPF does not handle dealing with multiple monitors with different Dpi's and resolutions
    /// so we have to use some native method to make it work.
    /// </summary>
    public static class NativeMethods
    {
        private const int WM_GETMINMAXINFO = 0x0024; /* WinUser.h */
        private const int WM_NCHITTEST = 0x0084;
        /// <summary>
        /// Nearest gives a monitor even for a window lying off every screen.
        /// </summary>
        private const uint MONITOR_DEFAULTTONEAREST = 2;

        [DllImport(@"user32.dll")]
        static extern IntPtr MonitorFromWindow(IntPtr hwnd, uint dwFlags);

        [DllImport(@"user32.dll")]
        static extern bool GetMonitorInfo(IntPtr hMonitor, ref NativeMonitorInfo lpmi);

        [DllImport(@"user32.dll", SetLastError = true)]
        private static extern bool GetWindowRect(IntPtr hwnd, out NativeRectangle lpRect);

        #region HookProc

        /// <summary>
        /// This is a place to handle special messages for the main window
        /// </summary>
        public static IntPtr HookProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                case WM_GETMINMAXINFO:
                    WmGetMinMaxInfo(hwnd, lParam);
                    // Left unhandled so that the default processing still runs and reads the
                    // values written back below.
                    handled = false;
                    break;
                case WM_NCHITTEST:
                    try
                    {
                        // On a 64-bit process an lParam outside the Int32 range makes ToInt32
                        // throw. Marking the message handled then keeps it from the default
                        // processing, and zero is returned.
                        lParam.ToInt32();
                    }
                    catch (OverflowException)
                    {
                        handled = true;
                    }
                    break;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Respond to the WM_GETMINMAXINFO to set the MaxWidth/Height, etc. 
        /// This is done by hooking in to the main WndProc method.
        /// </summary>
        private static void WmGetMinMaxInfo(IntPtr hwnd, IntPtr lParam)
        {
            // Ensure the structure has valid values, otherwise the event can freeze the debugger
            // A minimized window gets a rectangle of (-38000, -38000, -37840, 38080) which is not valid, and Deserialize never finishes
            if (!GetWindowRect(hwnd, out var rectangle) || (rectangle.Left < 0 && rectangle.Top < 0 && rectangle.Right < 0 && rectangle.Bottom < 0))
            {
                // The structure is left untouched here, so the window keeps the system's default
                // maximize values.
                return;
            }

            var mmi = (MinMaxInfo)Marshal.PtrToStructure(lParam, typeof(MinMaxInfo));

            // If were able to retrieve the current monitor information
            if (TryGetCurrentMonitorInfo(hwnd, out NativeMonitorInfo info))
            {
                // Position and size window to the size of the work area (~ce monitor size reduced by 
                // the size used for taskbars and such) of the monitor (current window is on).
                mmi.ptMaxPosition.X = Math.Abs(info.Work.Left - info.Monitor.Left);
                mmi.ptMaxPosition.Y = Math.Abs(info.Work.Top - info.Monitor.Top);
                // For a work area from (1980,0) to (3840,1040) the maximized size is 1860 x 1040.
                mmi.ptMaxSize.X = Math.Abs(info.Work.Right - info.Work.Left);
                mmi.ptMaxSize.Y = Math.Abs(info.Work.Bottom - info.Work.Top);
                // Capping the track size too stops a resize drag from growing the window past the
                // work area.
                mmi.ptMaxTrackSize.X = mmi.ptMaxSize.X;
                mmi.ptMaxTrackSize.Y = mmi.ptMaxSize.Y;
            }

            Marshal.StructureToPtr(mmi, lParam, true);
        }

        static bool TryGetCurrentMonitorInfo(IntPtr hwnd, out NativeMonitorInfo lpmi)
        {
            // Get a handle to the current monitor in order to get monitor's information
            IntPtr hMonitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);

            lpmi = new NativeMonitorInfo();
            // GetMonitorInfo reads Size first to know which structure it fills, so it must be set
            // before the call.
            lpmi.Size = Marshal.SizeOf(typeof(NativeMonitorInfo));

            return hMonitor != IntPtr.Zero && GetMonitorInfo(hMonitor, ref lpmi);
        }

        #endregion

        public static Size CurrentMonitorSize(this Window window)
        {
            // EnsureHandle creates the window handle if needed, so this also works before the
            // window is shown.
            var hwnd = new WindowInteropHelper(window).EnsureHandle();

            // Stays zero when the monitor lookup fails. The values are native rectangle units, not
            // converted to WPF units.
            Size size = default;
            if (TryGetCurrentMonitorInfo(hwnd, out NativeMonitorInfo info))
            {
                size.Width = Math.Abs(info.Work.Right - info.Work.Left);
                size.Height = Math.Abs(info.Work.Bottom - info.Work.Top);
            }

            return size;
        }

        [Serializable]
        public struct NativeRectangle
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public NativeRectangle(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }
        }

        [Serializable]
        public struct Point
        {
            public int X;
            public int Y;

            public Point(int x, int y)
            {
                X = x;
                Y = y;
            }
        }

        /// <summary>
        /// Field order must match the native layout that PtrToStructure reads from lParam.
        /// </summary>
        public struct MinMaxInfo
        {
            public Point ptReserved;
            public Point ptMaxSize;
            public Point ptMaxPosition;
            public Point ptMinTrackSize;
            public Point ptMaxTrackSize;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct NativeMonitorInfo
        {
            /// <summary>
            /// The size of the structure, in bytes
            /// </summary>
            public int Size;

            /// <summary>
            /// A <see cref="NativeRectangle"/> structure that specifies the display monitor rectangle, expressed in virtual-screen coordinates
            /// </summary>
            public NativeRectangle Monitor;

            /// <summary>
            /// A <see cref="NativeRectangle"/> structure that specifies the working area rectangle of the display monitor that can be used by applications, 
            /// expressed in virtual-screen coordinates
            /// </summary>
            public NativeRectangle Work;

            /// <summary>
            /// A set of flags that represent additional information about the display monitor.
            /// </summary>
            public uint Flags;
        }
    }
}
