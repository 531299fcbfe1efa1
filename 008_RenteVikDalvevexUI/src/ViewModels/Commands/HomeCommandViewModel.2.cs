/*
 * Exposes a bindable home command; executing it sends a NavigateHomeCommand request through
 * MediatR, and whichever handler is registered for that request performs the navigation.
 */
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
        HomeCommand = new AsyncRelayCommand(GoHome);
    }

    public AsyncRelayCommand HomeCommand { get; }

    private async Task GoHome() =>
        await _mediator.Send(new NavigateHomeCommand());
}
