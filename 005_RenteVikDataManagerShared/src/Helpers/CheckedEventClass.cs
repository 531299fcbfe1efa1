namespace RenteVik.DataManager.Shared.Helpers;

/// <summary>
/// The bubbling event a language view raises when one of its language radio buttons is checked.
/// </summary>
public static class CheckedEventClass
{
    public static readonly RoutedEvent CheckedEvent = EventManager.RegisterRoutedEvent(
        "Checked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CheckedEventClass));

    public static void AddCheckedEventHandler(DependencyObject d, RoutedEventHandler handler)
        => (d as UIElement)?.AddHandler(CheckedEvent, handler);

    public static void RemoveCheckedEventHandler(DependencyObject d, RoutedEventHandler handler)
        => (d as UIElement)?.RemoveHandler(CheckedEvent, handler);
}
