namespace RenteVik.Dalvevex.UI.Core;

/// <summary>
/// XAML: <c>DataContext="{core:Resolve vm:IDashboardViewModel}"</c>; the shared extension under this
/// views' <c>core</c> prefix, which also holds <see cref="LoadedCommand"/>.
/// </summary>
public class ResolveExtension : DataManager.Shared.Core.ResolveExtension
{
    public ResolveExtension()
    {
    }

    public ResolveExtension(Type type) : base(type)
    {
    }
}
