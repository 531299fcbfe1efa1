/*
 * Shows the splash image on its own STA thread so the main thread can build the host and run
 * migrations meanwhile. GetThread creates the thread. On that thread, ThreadMethod creates the
 * window, publishes it in Result, then blocks in ShowDialog. CloseAsync marshals Close to that
 * window's dispatcher, and the Closed handler shuts the dispatcher down so the thread ends.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Threading.Tasks;
using RenteVik.DataManager.Shared.Core.Extensions;

namespace RenteVik.DataManager.Launcher.Views
{
    public partial class RenteVikSplashScreen
    {
        public RenteVikSplashScreen(string resourceName)
        {
            InitializeComponent();
            splashScreen.Source = new BitmapImage(new Uri($"pack://application:,,,/{resourceName}", UriKind.Absolute));
        }

        public void SendWindowToBack() => this.SendToBack();

        public static RenteVikSplashScreen GetSplashScreen(string resourceName)
        {
            var window = new RenteVikSplashScreen(resourceName);
            window.Closed += (sender, args) => window.Dispatcher.InvokeShutdown();

            return window;
        }

        public static Thread GetThread(ThreadMethod threadedMethod, string resourceName)
        {
            var thread = new Thread(() =>
            {
                threadedMethod.ExecuteMethod(() => GetSplashScreen(resourceName));
            });

            thread.SetApartmentState(ApartmentState.STA);

            return thread;
        }

        public static async Task CloseAsync(RenteVikSplashScreen window) => await window.Dispatcher.InvokeAsync(window.Close);
    }

    public class ThreadMethod
    {
        public RenteVikSplashScreen Result { get; private set; }

        public void ExecuteMethod(Func<RenteVikSplashScreen> func)
        {
            Result = func();
            Result.ShowDialog();
        }
    }
}
