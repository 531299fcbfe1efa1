using MediatR;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Handlers;

/// <summary>Shows the locations popup under the given title; modal or beside the main window.</summary>
public record DetailsRequest(ILocationsPopupView View, string Title, bool IsModal) : IRequest;

public class DetailsHandler(ICytoquantMainWindow mainWindow) : IRequestHandler<DetailsRequest>
{
    public Task Handle(DetailsRequest request, CancellationToken cancellationToken)
    {
        WindowHost.Show(request.View, request.Title, mainWindow, request.IsModal);
        return Task.CompletedTask;
    }
}
