/*
 * Two MediatR requests drive the Dalvevex main window's navigation. Sending NavigateHomeCommand
 * calls GoHome, and sending NavigateBackCommand calls GoBack, both on its Navigation member.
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
        // Each handler does its work synchronously and returns a completed task.
        _mainWindow.Navigation.GoHome();
        return Task.CompletedTask;
    }
}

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
        return Task.CompletedTask;
    }
}
