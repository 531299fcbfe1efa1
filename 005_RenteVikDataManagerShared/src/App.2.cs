/*
 * Holds process-wide static references to the WPF Application, the generic host with its service
 * provider, and the pro flag. SetHost must run before Services is read, because Services
 * dereferences Host. SetHost also makes WPF elements default to the current culture's language
 * tag.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using Microsoft.Extensions.Hosting;
using NetCore.AutoRegisterDi;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared;

public class App
{
    public static Application Current { get; private set; }

    public static IHost Host { get; private set; }

    public static IServiceProvider Services => Host.Services;
    public static bool IsPro { get; private set; }

    protected App() { }

    public static void SetHost(IHost host)
    {
        Host = host;

        // Metadata can be overridden only once per type, so a second SetHost call would throw
        // here.
        FrameworkElement.LanguageProperty.OverrideMetadata(
            typeof(FrameworkElement),
            new FrameworkPropertyMetadata(
                XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
    }

    public static void SetApp(Application mainApp, bool isPro)
    {
        Current = mainApp;
        IsPro = isPro;
    }
}
