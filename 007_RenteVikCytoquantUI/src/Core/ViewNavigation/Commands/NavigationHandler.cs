using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;

/// <summary>
/// Shows a newly resolved view in the main window. A menu screen (a list) starts from the home view,
/// so the history holds home, the list and the list's forms in the order they were opened.
/// </summary>
public abstract class NavigationHandler<TRequest, TView> : IRequestHandler<TRequest>
    where TRequest : IRequest
    where TView : notnull
{
    private readonly ICytoquantMainWindow _mainWindow;
    private readonly IServiceProvider _services;

    protected NavigationHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    {
        _mainWindow = mainWindow;
        _services = services;
    }

    /// <summary>True for the screens the main menu opens.</summary>
    protected virtual bool IsMenuScreen => false;

    public async Task Handle(TRequest request, CancellationToken cancellationToken)
    {
        var navigation = _mainWindow.Navigation;
        var view = _services.GetRequiredService<TView>();
        if (IsMenuScreen)
            await navigation.GoHome();
        await navigation.NavigateAsync(view);
    }
}
