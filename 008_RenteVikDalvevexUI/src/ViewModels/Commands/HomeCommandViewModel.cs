/*
 * Exposes one bindable asynchronous command that asks MediatR to dispatch a NavigateHomeCommand,
 * so the navigation itself is done by whichever handler is registered for that request.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.UI.Core.Events;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Commands;

public class HomeCommandViewModel : ViewModelBase, IHomeCommandViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;

    public HomeCommandViewModel(IMediator mediator)
    {
        _mediator = mediator;
        // The command is created once in the constructor, so bindings always see the same
        // instance.
        HomeCommand = new AsyncRelayCommand(GoHome);
    }

    public AsyncRelayCommand HomeCommand { get; }
    
    private async Task GoHome()
    {
        await _mediator.Send(new NavigateHomeCommand());
    }
}
