using MediatR;

namespace RenteVik.DataManager.Shared.UserFeedback;
/// <summary>
/// Only Fail, Error and Warning notifications use Title; the other types ignore it. A message sent
/// without a type is a success.
/// </summary>
public class NotificationRequest : IRequest
{
    public NotificationRequest(string message, NotificationType notificationType = NotificationType.Success, string? title = null)
    {
        Message = message;
        NotificationType = notificationType;
        Title = title;
    }

    public string Message { get; set; }

    public NotificationType NotificationType { get; set; }

    public string? Title { get; set; }
}
