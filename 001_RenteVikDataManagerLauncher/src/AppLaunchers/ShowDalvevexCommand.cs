/*
 * Opens the Dalvevex main window when a ShowDalvevexCommand is sent through MediatR; the language
 * is loaded when the handler is constructed, before Handle runs.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.Dalvevex.UI.ViewModels.Settings;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public record ShowDalvevexCommand : IRequest;

public class ShowDalvevexHandler : IRequestHandler<ShowDalvevexCommand>
{
    private readonly IDalvevexMainWindow _mainWindow;

    public ShowDalvevexHandler(IDalvevexMainWindow mainWindow, ILanguageViewModel languageViewModel)
    {
        _mainWindow = mainWindow;
        languageViewModel.LoadLanguage();
    }

    public Task Handle(ShowDalvevexCommand request, CancellationToken cancellationToken)
    {
        // Handle awaits nothing, so Show runs on the thread that sent the command.
        _mainWindow.Show();
        return Task.CompletedTask;
    }
}
