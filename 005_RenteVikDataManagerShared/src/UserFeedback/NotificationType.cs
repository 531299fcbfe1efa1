namespace RenteVik.DataManager.Shared.UserFeedback;

/// <summary>
/// Members take implicit values 0, 1 and 2, so reordering them changes any stored or cast value.
/// </summary>
public enum NotificationType
{
    Success,
    Sync,
    Fail,
    // kinds the Cytoquant callers send: Error and Warning open a window, Info shows a toast
    Error,
    Warning,
    Info
}
