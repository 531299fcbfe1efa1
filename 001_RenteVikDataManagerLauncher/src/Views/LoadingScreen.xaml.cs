/*
 * Transient ILoadingScreen window whose constructor only loads its XAML.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views;

public partial class LoadingScreen : ILoadingScreen,
    ITransientDependency
{
    public LoadingScreen()
    {
        InitializeComponent();
    }
}
