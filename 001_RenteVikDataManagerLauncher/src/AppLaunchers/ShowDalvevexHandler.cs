/*
 * Shows the Dalvevex main window in response to ShowDalvevexCommand. The language is loaded once,
 * when the handler is constructed, not on each request. The returned task is already complete
 * because Show runs synchronously.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.DataManager.Launcher.ViewModels;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public class ShowDalvevexHandler : IRequestHandler<ShowDalvevexCommand>
{
    private readonly IDalvevexMainWindow _mainWindow;

    public ShowDalvevexHandler(IDalvevexMainWindow mainWindow, RenteVik.Dalvevex.UI.ViewModels.ILanguageViewModel languageViewModel)
    {
        _mainWindow = mainWindow;
        languageViewModel.LoadLanguage();
    }

    public Task Handle(ShowDalvevexCommand request, CancellationToken cancellationToken)
    {
        _mainWindow.Show();

        return Unit.Task;
    }
}
