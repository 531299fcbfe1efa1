using MediatR;
using RenteVik.Dalvevex.UI.Views.Settings;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI.Events;

/// <summary>
/// Launches the Acceptance Thresholds view.
/// </summary>
public class ShowThresholdsHandlerRequest : IRequest
{
}

/// <summary>
/// Launches the Acceptance Thresholds view.
/// </summary>
public class AcceptanceThresholdsHandler : IRequestHandler<ShowThresholdsHandlerRequest>
{
    /// <summary>
    /// Both views are injected once, and the same instances are used on every request.
    /// </summary>
    private ISettingsView settingsView;

    private IAcceptanceThresholdsView acceptanceThresholdsView;

    /// <summary>
    /// Initializes a new instance of the <see cref="AcceptanceThresholdsHandler" /> class.
    /// </summary>
    /// <param name="settingsView">The application settings view model.</param>
    /// <param name="acceptanceThresholdsView">Performs the operations to show and update the acceptance thresholds.</param>
    public AcceptanceThresholdsHandler(ISettingsView settingsView, IAcceptanceThresholdsView acceptanceThresholdsView)
    {
        this.settingsView = settingsView;
        this.acceptanceThresholdsView = acceptanceThresholdsView;
    }

    /// <summary>
    /// Handles the specified request.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// A <see cref="Task" /> representing the result of the asynchronous operation.
    /// </returns>
    public Task Handle(ShowThresholdsHandlerRequest request, CancellationToken cancellationToken)
    {
        // The thresholds view is shown through the settings view's own navigation rather than in a
        // new window. The same view instance is navigated to each time.
        settingsView.Navigation.Navigate(acceptanceThresholdsView);
        return Task.CompletedTask;
    }
}
