namespace RenteVik.DataManager.Shared.UserFeedback;

/// <summary>
/// Types of notifications.
/// </summary>
public enum NotificationType
{
    /// <summary>
    /// Member order fixes the underlying values, Success being zero.
    /// </summary>
    Success,
    Sync,
    Fail
}
