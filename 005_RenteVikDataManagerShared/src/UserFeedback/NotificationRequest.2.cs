/*
 * Carries a message, an optional title and a notification type to NotificationHandler through
 * MediatR; the title is used only for Fail notifications.
 */
using MediatR;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class NotificationRequest : IRequest {
    public string Message { get; set; }
    public string Title { get; set; }
    public NotificationType NotificationType { get; set; }

    public NotificationRequest(
        string message,
        NotificationType notificationType,
        string title = null
    ) {
        Message = message;
        NotificationType = notificationType;
        Title = title;
    }
}
