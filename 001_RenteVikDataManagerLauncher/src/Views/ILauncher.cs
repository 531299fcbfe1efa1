/*
 * A launcher window contract: show it, or set a busy state with content.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views;

public interface ILauncher : ISingletonDependency
{
    void Show();

    void SetBusy(bool isBusy, string busyContent);
}
