namespace RenteVik.DataManager.Shared.Services.ActiveWindow;

/// <summary>
/// Main window common behavior.
/// </summary>
public interface IMainWindow
{
    /// <summary>
    /// Show if the application is busy.
    /// </summary>
    /// <param name="isBusy">Is it busy.</param>
    /// <param name="busyContent">Busy content to display.</param>
    void SetBusy(bool isBusy, string busyContent);
}
