using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;

namespace RenteVik.DataManager.Shared.UserFeedback;

/// <summary>
/// It knows how to manage alerts of the app.
/// </summary>
public interface IAlertManager : ISingletonDependency
{
    /// <summary>
    /// Sets the position to the bottom right.
    /// </summary>
    /// <param name="window">The window.</param>
    /// <param name="workingArea">The working area.</param>
    void SetPosition(Window window, Rect workingArea);

    /// <summary>
    /// Show message box on successful operation.
    /// </summary>
    /// <param name="message">Message to show.</param>
    void ShowSuccess(string message);
}
