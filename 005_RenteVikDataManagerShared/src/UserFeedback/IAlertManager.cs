/*
 * Singleton contract for placing an alert window within a working area and showing success
 * messages.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.UserFeedback;

public interface IAlertManager : ISingletonDependency
{
    void SetPosition(Window window, Rect workingArea);
    void ShowSuccess(string message);
}
