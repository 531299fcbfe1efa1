using MediatR;

namespace RenteVik.DataManager.Shared.UserFeedback;
/// <summary>
/// Only Fail notifications use Title; the other types ignore it.
/// </summary>
public class NotificationRequest : IRequest
{
    public NotificationRequest(string message, NotificationType notificationType, string? title = null)
    {
        Message = message;
        NotificationType = notificationType;
        Title = title;
    }

    public string Message { get; set; }

    public NotificationType NotificationType { get; set; }

    public string? Title { get; set; }
}
