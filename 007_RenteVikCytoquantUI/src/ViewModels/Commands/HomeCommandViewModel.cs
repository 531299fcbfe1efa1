/*
 * Exposes one asynchronous home command that sends a navigation request through MediatR when
 * invoked, leaving the actual navigation to whichever handler is registered for that request.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Cytoquant.UI.Core.Events;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Commands
{
    public class HomeCommandViewModel : ViewModelBase, IHomeCommandViewModel, ISingletonDependency
    {
        private readonly IMediator _mediator;

        public HomeCommandViewModel(IMediator mediator)
        {
            _mediator = mediator;

            // The wrapped method awaits the send, so the command stays busy until the handler
            // finishes.
            HomeCommand = new AsyncRelayCommand(GoHome);
        }

        public AsyncRelayCommand HomeCommand { get; }

        private async Task GoHome()
        {
            await _mediator.Send(new NavigateHomeCommand());
        }
    }
}
