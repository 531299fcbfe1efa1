/*
 * Handles a NotificationRequest by logging it at debug level and then showing it. Success and Sync
 * messages appear as a success alert through IAlertManager, while Fail messages appear as an error
 * window from DialogService. Unknown types and blank messages are only logged. Display is pushed
 * onto the UI thread, and the method returns the completed Unit.Task.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Services.DialogService;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class NotificationHandler : IRequestHandler<NotificationRequest> {
    private readonly IAlertManager _alertManager;
    private readonly ILogger<NotificationHandler> _logger;

    public NotificationHandler(IAlertManager alertManager, ILogger<NotificationHandler> logger) {
        _alertManager = alertManager;
        _logger = logger;
    }

    public Task Handle(NotificationRequest request, CancellationToken cancellationToken) {
        _logger.LogDebug("Notification: {RequestMessage}", request.Message);

        switch (request.NotificationType) {
            case NotificationType.Success:
                ShowNotification(request.Message);
                break;
            // Sync messages use the same success alert as Success.
            case NotificationType.Sync:
                ShowNotification(request.Message);
                break;
            case NotificationType.Fail:
                ShowErrorNotification(request.Message, request.Title);
                break;
            default:
                _logger.LogError("Unknown notification type {RequestNotificationType}", request.NotificationType);
                break;
        }

        // Nothing is awaited, so the request completes once the display call has been dispatched
        // or skipped.
        return Unit.Task;
    }

    private void ShowNotification(string message) {
        if (message.IsNullOrWhiteSpace()) {
            _logger.LogError("The notification message shouldn't be null or empty");
            return;
        }

        // Required since the modal must be handled in the UI thread and requests are not issued in that thread.
        this.InvokeOnUIThread(() => {
            _alertManager.ShowSuccess(message);
        });
    }

    /// <summary>
    /// title may be null, and ShowWindowError then uses its localized "Error" header.
    /// </summary>
    private void ShowErrorNotification(string message, string title = null) {
        if (message.IsNullOrWhiteSpace()) {
            _logger.LogError("The notification message shouldn't be null or empty");
            return;
        }

        // Required since the modal must be handled in the UI thread and requests are not issued in that thread.
        this.InvokeOnUIThread(() => { DialogService.ShowWindowError(message, title); });
    }
}
