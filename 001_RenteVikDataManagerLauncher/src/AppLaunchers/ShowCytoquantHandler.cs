/*
 * Shows the Cytoquant main window in response to ShowCytoquantCommand. The language is loaded
 * once, when the handler is constructed, not on each request. The returned task is already
 * complete because Show runs synchronously.
 */
using MediatR;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Launcher.ViewModels;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public class ShowCytoquantHandler : IRequestHandler<ShowCytoquantCommand>
{
    private readonly ICytoquantMainWindow _mainWindow;

    public ShowCytoquantHandler(ICytoquantMainWindow mainWindow, RenteVik.Cytoquant.UI.ViewModels.ILanguageViewModel languageViewModel)
    {
        _mainWindow = mainWindow;
        languageViewModel.LoadLanguage();
    }

    public Task Handle(ShowCytoquantCommand request, CancellationToken cancellationToken)
    {
        _mainWindow.Show();

        return Unit.Task;
    }
}
