/*
 * Handles NavigateHomeCommand by telling the Dalvevex main window's navigation to go home. The
 * command carries no data, and the handler finishes synchronously with an already completed task.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.DataManager.Launcher.Core.Events;

public class NavigateHomeCommand : IRequest { }

public class NavigateHomeEventHandler : IRequestHandler<NavigateHomeCommand>
{
    private readonly IDalvevexMainWindow _mainWindow;

    public NavigateHomeEventHandler(IDalvevexMainWindow mainWindow)
    {
        _mainWindow = mainWindow;
    }

    public Task Handle(NavigateHomeCommand request, CancellationToken cancellationToken)
    {
        _mainWindow.Navigation.GoHome();
        return Unit.Task;
    }
}
