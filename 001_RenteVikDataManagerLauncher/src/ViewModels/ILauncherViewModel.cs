using CommunityToolkit.Mvvm.Input;

namespace RenteVik.DataManager.Launcher.ViewModels;

/// <summary>
/// The Launcher window's view model: one command per application it opens.
/// </summary>
public interface ILauncherViewModel
{
    AsyncRelayCommand DalvevexCommand { get; }
    AsyncRelayCommand CytoquantCommand { get; }
}
