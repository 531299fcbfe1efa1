/*
 * A loading screen contract exposing Show and InitializeComponent, marked as transient.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views;

public interface ILoadingScreen : ITransientDependency
{
    void Show();
    void InitializeComponent();
}
