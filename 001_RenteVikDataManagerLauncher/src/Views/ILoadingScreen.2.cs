/*
 * Loading screen contract exposing Show and InitializeComponent, marked with ITransientDependency.
 */
using System.Windows;
using RenteVik.DataManager.Shared.Interfaces;
using WPFLocalizeExtension.Engine;

namespace RenteVik.DataManager.Launcher.Views;

public interface ILoadingScreen : ITransientDependency
{
    void Show();
    void InitializeComponent();
}
