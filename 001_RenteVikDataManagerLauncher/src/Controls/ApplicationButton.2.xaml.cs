/*
 * A WPF user control that exposes a display name, a path string and an optional command as
 * bindable dependency properties, with each CLR property reading and writing its value through
 * GetValue and SetValue.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace RenteVik.DataManager.Launcher.Controls;

public partial class ApplicationButton : UserControl
{
    /// <summary>
    /// Registered without metadata, so the default value is null until XAML or code sets it.
    /// </summary>
    public static readonly DependencyProperty AppNameProperty =
        DependencyProperty.Register(nameof(AppName), typeof(string), typeof(ApplicationButton));
    public string AppName
    {
        get => (string)GetValue(AppNameProperty);
        set => SetValue(AppNameProperty, value);
    }

    public static readonly DependencyProperty AppPathProperty =
        DependencyProperty.Register(nameof(AppPath), typeof(string), typeof(ApplicationButton));
    public string AppPath
    {
        get => (string)GetValue(AppPathProperty);
        set => SetValue(AppPathProperty, value);
    }

    public static readonly DependencyProperty AppCommandProperty =
        DependencyProperty.Register(nameof(AppCommand), typeof(ICommand), typeof(ApplicationButton));
    public ICommand? AppCommand
    {
        // An unset value is null, so callers must check it before invoking.
        get => (ICommand)GetValue(AppCommandProperty);
        set => SetValue(AppCommandProperty, value);
    }

    [SuppressMessage("Style", "IDE1006:Naming Styles")]
    public ApplicationButton()
    {
        // Loads the control's XAML content.
        InitializeComponent();
    }
}
