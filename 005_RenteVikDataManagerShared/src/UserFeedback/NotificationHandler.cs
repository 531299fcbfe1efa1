/*
 * Turns a NotificationRequest into on-screen feedback: every message is first logged at debug
 * level, then Success, Sync and Info become success toasts through the alert manager, while Fail,
 * Error and Warning open error or alert windows via DialogService with the request's title. Each
 * path drops a null or white-space message with an error log, and display runs through
 * InvokeOnUIThread.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Services.DialogService;

namespace RenteVik.DataManager.Shared.UserFeedback;
public class NotificationHandler : IRequestHandler<NotificationRequest>
{
    private IAlertManager _alertManager;
    private ILogger<NotificationHandler> _logger;

    public NotificationHandler(IAlertManager alertManager, ILogger<NotificationHandler> logger)
    {
        _alertManager = alertManager;
        _logger = logger;
    }

    public Task Handle(NotificationRequest request, CancellationToken cancellationToken)
    {
        _logger.LogDebug("Notification: {RequestMessage}", request.Message);

        switch (request.NotificationType)
        {
            case NotificationType.Success:
                ShowNotification(request.Message);
                break;
            // Sync and Info use the same success toast as Success.
            case NotificationType.Sync:
            case NotificationType.Info:
                ShowNotification(request.Message);
                break;
            case NotificationType.Fail:
            case NotificationType.Error:
                // Only failures and warnings pass the title on.
                ShowErrorNotification(request.Message, request.Title);
                break;
            case NotificationType.Warning:
                ShowWarningNotification(request.Message, request.Title);
                break;
            // Reached for any value not listed above, such as an integer cast to NotificationType;
            // nothing is shown.
            default:
                _logger.LogError("Unknown notification type {RequestNotificationType}", request.NotificationType);
                break;
        }

        // Completes immediately; the caller gets no sign of whether anything was shown.
        return Task.FromResult(Unit.Value);
    }

    /// <summary>
    /// An empty or white-space message is logged and dropped rather than shown as a blank toast.
    /// </summary>
    private void ShowNotification(string message)
    {
        if (message.IsNullOrWhiteSpace())
        {
            _logger.LogError("The notification message shouldn't be null or empty");
            return;
        }

        this.InvokeOnUIThread(() =>
        {
            _alertManager.ShowSuccess(message);
        });
    }

    /// <summary>
    /// Errors bypass _alertManager and go to the static DialogService, which receives the optional
    /// title.
    /// </summary>
    private void ShowErrorNotification(string message, string? title = null)
    {
        if (message.IsNullOrWhiteSpace())
        {
            _logger.LogError("The notification message shouldn't be null or empty");
            return;
        }

        this.InvokeOnUIThread(() =>
        {
            DialogService.ShowWindowError(message, title);
        });
    }

    private void ShowWarningNotification(string message, string? title = null)
    {
        if (message.IsNullOrWhiteSpace())
        {
            _logger.LogError("The notification message shouldn't be null or empty");
            return;
        }

        this.InvokeOnUIThread(() =>
        {
            DialogService.ShowWindowAlert(message, title);
        });
    }
}
