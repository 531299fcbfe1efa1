using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Handlers;

/// <summary>Shows the locations popup under the given title; modal or beside the main window.</summary>
public record DetailsRequest(ILocationsPopupView View, string Title, bool IsModal) : IRequest;

/// <summary>Each opening gets a new popup view with the locations set on the caller's view: a popup
/// shown beside the main window may still be open, holding the caller's view, when the next opens.</summary>
public class DetailsHandler(ICytoquantMainWindow mainWindow, IServiceProvider services) : IRequestHandler<DetailsRequest>
{
    public Task Handle(DetailsRequest request, CancellationToken cancellationToken)
    {
        var view = services.GetRequiredService<ILocationsPopupView>();
        view.SetLocations(request.View.ViewModel.Locations);
        WindowHost.Show(view, request.Title, mainWindow, request.IsModal);
        return Task.CompletedTask;
    }
}
