/*
 * Launcher view contract: show the launcher, or set its busy state and message.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views;

public interface ILauncher : ISingletonDependency
{
    public void Show();

    void SetBusy(bool isBusy, string busyContent);
}
