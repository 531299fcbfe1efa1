/*
 * Declares the Dalvevex UI's navigation and dialog requests and the three handlers that serve
 * them. MainWindowNavigationHandler switches the main window between the dashboard and the
 * settings page. SettingsNavigationHandler navigates inside the injected settings view.
 * DialogsHandler opens modal windows whose view and view model both come from the service
 * provider. Each dialog handler gives Show a delegate that configures the resolved view model
 * before the window opens, and each bool result reflects how the dialog was closed.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.Dalvevex.UI.Views.Charts;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Events;

// The menu's navigation requests: the main window shows the dashboard or the settings page, and the
// settings page shows one settings screen.

public class ShowDashboardRequest : IRequest { }

public class ShowSettingsRequest : IRequest { }

public class ShowReadersRequest : IRequest { }

public class ShowLimsRequest : IRequest { }

public class ShowDataSharingRequest : IRequest { }

public class ShowReportRequest : IRequest { }

public class ShowLanguageRequest : IRequest { }

public class ShowBackupRequest : IRequest { }

// The dialogs: each shows its view in a window over the main window; true when the user confirmed.

public class ShowAddNewGraphRequest : IRequest<bool> { }

/// <summary>
/// IsSource picks between the source and destination repository texts in DialogsHandler.
/// </summary>
public record ShowAddNewRepositoryRequest(bool IsSource) : IRequest<bool>;

public record ShowEditAcceptanceThresholdsRequest(Test Test) : IRequest<bool>;

/// <summary>
/// Resolves the requested view from the provider on every request and hands it to the main window's
/// Navigation.
/// </summary>
public class MainWindowNavigationHandler(IDalvevexMainWindow mainWindow, IServiceProvider services) :
    IRequestHandler<ShowDashboardRequest>, IRequestHandler<ShowSettingsRequest>
{
    public Task Handle(ShowDashboardRequest request, CancellationToken cancellationToken)
    {
        mainWindow.Navigation.Navigate(services.GetRequiredService<IDashboardView>());
        return Task.CompletedTask;
    }

    public Task Handle(ShowSettingsRequest request, CancellationToken cancellationToken)
    {
        mainWindow.Navigation.Navigate(services.GetRequiredService<ISettingsView>());
        return Task.CompletedTask;
    }
}

/// <summary>
/// Navigates the frame of the settings view instance injected here, so these requests only change
/// what that instance shows.
/// </summary>
public class SettingsNavigationHandler(ISettingsView settingsView, IServiceProvider services) :
    IRequestHandler<ShowReadersRequest>, IRequestHandler<ShowLimsRequest>, IRequestHandler<ShowDataSharingRequest>,
    IRequestHandler<ShowReportRequest>, IRequestHandler<ShowLanguageRequest>, IRequestHandler<ShowBackupRequest>
{
    public Task Handle(ShowReadersRequest request, CancellationToken cancellationToken) => Show<IReadersView>();

    public Task Handle(ShowLimsRequest request, CancellationToken cancellationToken) => Show<ILimsView>();

    public Task Handle(ShowDataSharingRequest request, CancellationToken cancellationToken) => Show<IDataSharingView>();

    public Task Handle(ShowReportRequest request, CancellationToken cancellationToken) => Show<IReportView>();

    public Task Handle(ShowLanguageRequest request, CancellationToken cancellationToken) => Show<ILanguageView>();

    public Task Handle(ShowBackupRequest request, CancellationToken cancellationToken) => Show<IBackupView>();

    /// <summary>
    /// Shared by all six handlers; GetRequiredService throws if TView has no registration.
    /// </summary>
    private Task Show<TView>() where TView : notnull
    {
        settingsView.Navigation.Navigate(services.GetRequiredService<TView>());
        return Task.CompletedTask;
    }
}

public class DialogsHandler(IDalvevexMainWindow mainWindow, IServiceProvider services) :
    IRequestHandler<ShowAddNewGraphRequest, bool>, IRequestHandler<ShowAddNewRepositoryRequest, bool>,
    IRequestHandler<ShowEditAcceptanceThresholdsRequest, bool>, IRequestHandler<ShowAddAcceptanceThresholdsRequest, bool>,
    IRequestHandler<ShowPasswordRequest>, IRequestHandler<ShowIdentityRequest>
{
    public Task<bool> Handle(ShowAddNewGraphRequest request, CancellationToken cancellationToken)
        => Show<IAddNewGraphView, IAddNewGraphViewModel>(_ => { });

    /// <summary>
    /// IsSource selects the title and message keys for a source or destination repository; the
    /// initialize message key is the same for both.
    /// </summary>
    public Task<bool> Handle(ShowAddNewRepositoryRequest request, CancellationToken cancellationToken)
        => Show<IAddNewRepositoryView, IAddNewRepositoryViewModel>(vm => vm.Initialize(
            request.IsSource,
            Localize.GetValue(request.IsSource ? "DataSharing_AddNewSourceRepository" : "DataSharing_AddNewDestinationRepository"),
            Localize.GetValue(request.IsSource ? "DataSharing_AddNewSourceRepository_Message" : "DataSharing_AddNewDestinationRepository_Message"),
            Localize.GetValue("DataSharing_InitializeRepository_Message")));

    /// <summary>
    /// Casts to the concrete EditAcceptanceThresholdsViewModel to hand over the test, so the
    /// registered IEditAcceptanceThresholdsViewModel must be that class or the cast throws
    /// InvalidCastException.
    /// </summary>
    public Task<bool> Handle(ShowEditAcceptanceThresholdsRequest request, CancellationToken cancellationToken)
        => Show<IEditAcceptanceThresholdsView, IEditAcceptanceThresholdsViewModel>(vm => ((EditAcceptanceThresholdsViewModel)vm).SetSelectedTest(request.Test));

    public Task<bool> Handle(ShowAddAcceptanceThresholdsRequest request, CancellationToken cancellationToken)
        => Show<IAddAcceptanceThresholdsView, IAddAcceptanceThresholdsViewModel>(_ => { });

    /// <summary>
    /// These two handlers return the bool task as a plain Task, so the dialog's result is dropped;
    /// like the thresholds handler, they need the concrete PasswordViewModel and IdentityViewModel
    /// for their casts.
    /// </summary>
    public Task Handle(ShowPasswordRequest request, CancellationToken cancellationToken)
        => Show<IPasswordView, IPasswordViewModel>(vm => ((PasswordViewModel)vm).Reader = request.Reader);

    public Task Handle(ShowIdentityRequest request, CancellationToken cancellationToken)
        => Show<IIdentityView, IIdentityViewModel>(vm => ((IdentityViewModel)vm).Reader = request.Reader);

    /// <summary>Shows the view, with its view model as DataContext, in a dialog window on the UI thread.</summary>
    private Task<bool> Show<TView, TViewModel>(Action<TViewModel> prepare) where TView : notnull where TViewModel : notnull
    {
        var result = false;
        // Dispatcher.Invoke runs the block on the UI thread and waits for it, so the calling
        // thread is held until the dialog closes and result is already set when the return below
        // runs.
        System.Windows.Application.Current.Dispatcher.Invoke(() =>
        {
            // The view model is resolved and prepared before the window exists, so the dialog
            // binds to an instance that is already configured.
            var viewModel = services.GetRequiredService<TViewModel>();
            prepare(viewModel);
            var window = new RadWindow
            {
                Content = services.GetRequiredService<TView>(),
                DataContext = viewModel,
                Owner = mainWindow as System.Windows.Window,
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                ResizeMode = System.Windows.ResizeMode.NoResize,
                SizeToContent = System.Windows.SizeToContent.WidthAndHeight
            };
            // ShowDialog returns a nullable bool; only an explicit true counts, so a dialog closed
            // with null or false gives false.
            result = window.ShowDialog() == true;
        });
        // Task.FromResult hands back an already completed task, since the dialog has finished by
        // this point.
        return Task.FromResult(result);
    }
}
