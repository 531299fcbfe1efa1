/*
 * Handles the main menu's remaining entries. The test plans list goes through NavigationHandler as
 * a menu screen. LIMS, language and about each resolve their view and show it with WindowHost over
 * the main window under a localized title. Each of those returns a completed task.
 */
using System.Windows;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Handlers;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Shared.ViewModels;

namespace RenteVik.Cytoquant.UI.Events;

// The main menu's entries that are no list of their own screen: the test plans list (also the
// wizard's way back), and the LIMS, language and about windows.

public record TestPlansCommand : IRequest;

public class TestPlansHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<TestPlansCommand, ITestPlansView>(mainWindow, services)
{
    /// <summary>
    /// True, so the test plans list counts as a menu screen like the other lists.
    /// </summary>
    protected override bool IsMenuScreen => true;
}

public record ShowLimsCommand : IRequest;

public class ShowLimsHandler(ICytoquantMainWindow mainWindow, IServiceProvider services) : IRequestHandler<ShowLimsCommand>
{
    public Task Handle(ShowLimsCommand request, CancellationToken cancellationToken)
    {
        WindowHost.Show(services.GetRequiredService<ILimsView>(), Localize.GetValue("MainWindow_SettingsMenu_LimsButton"), mainWindow);
        return Task.CompletedTask;
    }
}

public record ShowLanguageCommand : IRequest;

public class ShowLanguageHandler(ICytoquantMainWindow mainWindow, IServiceProvider services) : IRequestHandler<ShowLanguageCommand>
{
    public Task Handle(ShowLanguageCommand request, CancellationToken cancellationToken)
    {
        WindowHost.Show(services.GetRequiredService<ILanguageView>(), Localize.GetValue("MainWindow_SettingsMenu_LanguageButton"), mainWindow);
        return Task.CompletedTask;
    }
}

public record AboutCommandRequest : IRequest;

public class AboutHandler(ICytoquantMainWindow mainWindow, IServiceProvider services) : IRequestHandler<AboutCommandRequest>
{
    public Task Handle(AboutCommandRequest request, CancellationToken cancellationToken)
    {
        // Unlike the LIMS and language handlers, this one sets the DataContext itself, so the
        // resolved view must be a FrameworkElement or the cast throws InvalidCastException; the
        // view model also comes from the container.
        var view = (FrameworkElement)services.GetRequiredService<IAboutView>();
        view.DataContext = services.GetRequiredService<IAboutViewModel>();
        WindowHost.Show(view, Localize.GetValue("About"), mainWindow);
        return Task.CompletedTask;
    }
}
