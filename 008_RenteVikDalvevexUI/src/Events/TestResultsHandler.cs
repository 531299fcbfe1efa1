/*
 * Handles ShowTestResultsRequest by navigating the main window to the home view container and
 * completes synchronously. Navigate ignores the request when that view is already current;
 * otherwise it drops forward history and pushes it.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI.Events;

public class TestResultsHandler : IRequestHandler<ShowTestResultsRequest>
{
    private readonly IDalvevexMainWindow _mainWindow;
    private readonly IHomeViewContainer _homeView;

    public TestResultsHandler(IDalvevexMainWindow mainWindow, IHomeViewContainer homeView)
    {
        _mainWindow = mainWindow;
        _homeView = homeView;
    }

    public Task Handle(ShowTestResultsRequest request, CancellationToken cancellationToken)
    {
        _mainWindow.Navigation.Navigate(_homeView);

        return Task.CompletedTask;
    }
}
