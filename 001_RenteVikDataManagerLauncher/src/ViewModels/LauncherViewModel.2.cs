/*
 * Exposes two launch commands for the launcher window. Each sends a ShowLoadingScreenCommand
 * through MediatR that wraps the command for the chosen application, and the handlers take care of
 * the loading screen and the launch itself.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.DataManager.Launcher.AppLaunchers;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.ViewModels;

public class LauncherViewModel : ILauncherViewModel, ISingletonDependency
{       
    private readonly IMediator _mediator;
    
    public LauncherViewModel(IMediator mediator)
    {
       _mediator = mediator;
       DalvevexCommand = new AsyncRelayCommand(ShowDalvevex);
       CytoquantCommand = new AsyncRelayCommand(ShowCytoquant);        
    }

    public AsyncRelayCommand DalvevexCommand { get; }

    public AsyncRelayCommand CytoquantCommand { get; }
           
    /// <summary>
    /// The inner command travels inside the loading-screen command rather than being sent on its
    /// own, so the launch goes through the loading-screen handler.
    /// </summary>
    private async Task ShowDalvevex() => await _mediator.Send(new ShowLoadingScreenCommand(new ShowDalvevexCommand()));

    private async Task ShowCytoquant() => await _mediator.Send(new ShowLoadingScreenCommand(new ShowCytoquantCommand()));
}
