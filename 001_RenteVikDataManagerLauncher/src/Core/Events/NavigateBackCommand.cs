/*
 * Handles NavigateBackCommand by telling the Dalvevex main window's navigation to go back. The
 * command carries no data, and the handler finishes synchronously with an already completed task.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.DataManager.Launcher.Core.Events;

public class NavigateBackCommand : IRequest { }

public class NavigateBackEventHandler : IRequestHandler<NavigateBackCommand>
{
    private readonly IDalvevexMainWindow _mainWindow;

    public NavigateBackEventHandler(IDalvevexMainWindow mainWindow)
    {
        _mainWindow = mainWindow;
    }

    public Task Handle(NavigateBackCommand request, CancellationToken cancellationToken)
    {
        _mainWindow.Navigation.GoBack();
        return Unit.Task;
    }
}
