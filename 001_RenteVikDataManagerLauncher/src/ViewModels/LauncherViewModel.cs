/*
 * Gives the launcher window two commands, one for Dalvevex and one for Cytoquant. Each sends a
 * ShowLoadingScreenCommand through MediatR that wraps the command for the chosen application.
 */
using MediatR;
using RenteVik.DataManager.Launcher.AppLaunchers;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MediatR.Pipeline;

namespace RenteVik.DataManager.Launcher.ViewModels;

public class LauncherViewModel : ILauncherViewModel,
    ISingletonDependency
{
    private readonly IMediator _mediator;
    public AsyncRelayCommand DalvevexCommand { get; }
    public AsyncRelayCommand CytoquantCommand { get; }

    public LauncherViewModel(IMediator mediator)
    {
        _mediator = mediator;
        DalvevexCommand = new AsyncRelayCommand(ShowDalvevex);
        CytoquantCommand = new AsyncRelayCommand(ShowCytoquant);
    }

    /// <summary>
    /// Awaiting the send keeps the AsyncRelayCommand running until the handler finishes; by default
    /// it cannot start again meanwhile.
    /// </summary>
    private async Task ShowDalvevex()
    {
        await _mediator.Send(new ShowLoadingScreenCommand(new ShowDalvevexCommand()));
    }

    private async Task ShowCytoquant()
    {
        await _mediator.Send(new ShowLoadingScreenCommand(new ShowCytoquantCommand()));
    }

}
