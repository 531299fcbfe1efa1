/*
 * A user control that exposes a name, a path and a command as dependency properties, so XAML can
 * bind to them. The CLR properties only wrap GetValue and SetValue on the registered properties.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace RenteVik.DataManager.Launcher.Controls;

public partial class ApplicationButton : UserControl
{
    /// <summary>
    /// The registered name must match the wrapper property's name for XAML to use it.
    /// </summary>
    public static readonly DependencyProperty AppNameProperty
        = DependencyProperty.Register("AppName", typeof(string), typeof(ApplicationButton));

    public static readonly DependencyProperty AppPathProperty
        = DependencyProperty.Register("AppPath", typeof(string), typeof(ApplicationButton));

    /// <summary>
    /// No metadata is given, so the default is null and no change callback runs.
    /// </summary>
    public static readonly DependencyProperty AppCommandProperty
        = DependencyProperty.Register("AppCommand", typeof(ICommand), typeof(ApplicationButton));

    public string AppName
    {
        get => (string)GetValue(AppNameProperty);
        set => SetValue(AppNameProperty, value);
    }

    public string AppPath
    {
        get => (string)GetValue(AppPathProperty);
        set => SetValue(AppPathProperty, value);
    }

    public ICommand AppCommand
    {
        get => (ICommand)GetValue(AppCommandProperty);
        set => SetValue(AppCommandProperty, value);
    }

    public ApplicationButton()
    {
        InitializeComponent();
    }
}
