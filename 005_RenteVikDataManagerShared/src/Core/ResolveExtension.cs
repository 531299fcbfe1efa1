using System.Windows.Markup;
using Microsoft.Extensions.DependencyInjection;

namespace RenteVik.DataManager.Shared.Core;

/// <summary>
/// XAML: <c>DataContext="{core:Resolve vm:ILocationsViewModel}"</c> gives a view its view model from the
/// app's services (a class registered under no interface is built with its services), so the
/// view's constructor can read its DataContext right after InitializeComponent.
/// </summary>
[MarkupExtensionReturnType(typeof(object))]
public class ResolveExtension : MarkupExtension
{
    public ResolveExtension()
    {
    }

    public ResolveExtension(Type type) => Type = type;

    public Type Type { get; set; } = null!;

    public override object ProvideValue(IServiceProvider serviceProvider)
        => ActivatorUtilities.GetServiceOrCreateInstance(App.Services!, Type);
}
