/*
 * Holds the process-wide host and edition flag. SetHost must run before Services is read, because
 * Services dereferences the stored host.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.Windows;

namespace RenteVik.Dalvevex.UI;

public class App : System.Windows.Application
{
    private static IHost _host;
    public static bool IsPro { get; private set; }
    public static IServiceProvider Services => _host.Services;

    public static void SetHost(IHost host, bool isPro)
    {
        _host = host;
        IsPro = isPro;
    }
}
