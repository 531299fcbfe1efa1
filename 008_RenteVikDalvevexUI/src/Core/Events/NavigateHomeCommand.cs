using MediatR;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI.Core.Events;

/// <summary>The header's home button: the main window goes back to its first page (the test results).</summary>
public class NavigateHomeCommand : IRequest { }

public class NavigateHomeEventHandler(IDalvevexMainWindow mainWindow) : IRequestHandler<NavigateHomeCommand>
{
    public Task Handle(NavigateHomeCommand request, CancellationToken cancellationToken)
    {
        mainWindow.Navigation.GoHome();
        return Task.CompletedTask;
    }
}
