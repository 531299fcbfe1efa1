/*
 * Opens the Cytoquant main window when a ShowCytoquantCommand is sent through MediatR; the
 * language is loaded when the handler is constructed, before Handle runs.
 */
using MediatR;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.Cytoquant.UI.ViewModels;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public record ShowCytoquantCommand : IRequest;

public class ShowCytoquantHandler : IRequestHandler<ShowCytoquantCommand>
{
    private readonly ICytoquantMainWindow _mainWindow;

    public ShowCytoquantHandler(ICytoquantMainWindow mainWindow, ILanguageViewModel languageViewModel)
    {
        _mainWindow = mainWindow;
        languageViewModel.LoadLanguage();
    }

    public Task Handle(ShowCytoquantCommand request, CancellationToken cancellationToken)
    {
        // Handle awaits nothing, so Show runs on the thread that sent the command.
        _mainWindow.Show();
        return Task.CompletedTask;
    }
}
