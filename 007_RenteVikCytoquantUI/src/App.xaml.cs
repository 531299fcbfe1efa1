/*
 * Keeps the app's host in a static field so code can reach its services; SetHost must run before
 * Services is read.
 */
using System;
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI;

public partial class App : System.Windows.Application
{
    public static bool IsPro { get; }
    private static IHost? _host;
    public static IServiceProvider Services => _host!.Services;

    public static void SetHost(IHost host) => _host = host;
}
