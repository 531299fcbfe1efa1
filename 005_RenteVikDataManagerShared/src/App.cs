/*
 * Holds process-wide statics: the WPF Application and pro flag set by SetApp, and the host set by
 * SetHost. Services dereferences Host with !, so reading it before SetHost throws
 * NullReferenceException.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using Microsoft.Extensions.Hosting;

namespace RenteVik.DataManager.Shared
{
    public class App
    {
        public static Application? Current { get; private set; }

        public static IHost? Host { get; private set; }

        public static IServiceProvider? Services => Host!.Services;

        public static bool IsPro { get; private set; }

        protected App()
        {
        }

        public static void SetHost(IHost host)
        {
            Host = host;

            // Replaces WPF's default en-US Language so bindings format numbers and dates with the
            // current culture; a second SetHost call would throw here.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        public static void SetApp(Application mainApp, bool isPro)
        {
            Current = mainApp;
            IsPro = isPro;
        }
    }
}
