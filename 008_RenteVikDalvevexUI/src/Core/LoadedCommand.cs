using System.Windows;
using System.Windows.Input;

namespace RenteVik.Dalvevex.UI.Core;

/// <summary>
/// XAML: <c>core:LoadedCommand.Command="{Binding LoadedCommand}"</c> runs a view model's command each time the
/// element is loaded (the screens start loading their data this way).
/// </summary>
public static class LoadedCommand
{
    public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached(
        "Command", typeof(ICommand), typeof(LoadedCommand), new PropertyMetadata(null, OnCommandChanged));

    public static ICommand? GetCommand(DependencyObject element) => (ICommand?)element.GetValue(CommandProperty);

    public static void SetCommand(DependencyObject element, ICommand? value) => element.SetValue(CommandProperty, value);

    private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not FrameworkElement element)
            return;
        element.Loaded -= OnLoaded;
        if (e.NewValue is not null)
            element.Loaded += OnLoaded;
    }

    private static void OnLoaded(object sender, RoutedEventArgs e)
    {
        if (GetCommand((DependencyObject)sender) is { } command && command.CanExecute(null))
            command.Execute(null);
    }
}
