/*
 * Code-behind of the launcher window: it binds the injected view model as DataContext, lets any
 * left-click drag the window, closes it from the close button, and drives the busy indicator
 * through SetBusy.
 */
using System.Windows;
using System.Windows.Input;
using RenteVik.DataManager.Launcher.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views;

public partial class Launcher : ILauncher,
    ISingletonDependency
{
    public Launcher(ILauncherViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        MouseLeftButtonDown += MainWindow_MouseLeftButtonDown;
    }

    private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        DragMove();
    }

    private void OnCloseButtonClick(object sender, RoutedEventArgs e)
    {
        Close();
    }

    public void SetBusy(bool isBusy, string busyContent)
    {
        busyIndicator.IsBusy = isBusy;
        busyIndicator.BusyContent = busyContent;
    }
}
