/*
 * Handles NavigateHomeCommand from MediatR by awaiting GoHome on the injected main window's
 * navigation. The request carries no data, and the cancellation token is not passed on.
 */
using MediatR;
using RenteVik.Cytoquant.UI.Views;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.UI.Core.Events
{
    public class NavigateHomeEventHandler : IRequestHandler<NavigateHomeCommand>
    {
        private ICytoquantMainWindow _mainWindow;

        public NavigateHomeEventHandler(ICytoquantMainWindow mainWindow)
        {
            _mainWindow = mainWindow;
        }

        public async Task Handle(NavigateHomeCommand request, CancellationToken cancellationToken)
        {
            await _mainWindow.Navigation.GoHome();
        }
    }
}
