/*
 * Exposes one asynchronous command that sends a test-plans navigation request through MediatR,
 * leaving the navigation itself to the handler registered for that request.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Cytoquant.UI.Events;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Commands
{
    public class TestPlansBackCommandViewModel : ViewModelBase, ITestPlansBackCommandViewModel, ISingletonDependency
    {
        private readonly IMediator _mediator;

        public AsyncRelayCommand TestPlansCommand { get; }

        public TestPlansBackCommandViewModel(IMediator mediator)
        {
            _mediator = mediator;

            TestPlansCommand = new AsyncRelayCommand(GoToTestPlans);
        }

        private async Task GoToTestPlans()
        {
            // The new expression resolves to the request type and not to the property of the same
            // name, because only types are considered when naming the type to construct.
            await _mediator.Send(new TestPlansCommand());
        }
    }
}
