// Stand-in for Telerik UI for WPF's busy indicator: a content control that greys out its content while IsBusy;
// BusyContent holds the text the real control shows over it.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls;

public class RadBusyIndicator : ContentControl
{
    public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
        nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), new PropertyMetadata(false, (d, e) => ((UIElement)d).Opacity = (bool)e.NewValue ? 0.5 : 1));

    public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(
        nameof(BusyContent), typeof(object), typeof(RadBusyIndicator));

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }

    public object? BusyContent
    {
        get => GetValue(BusyContentProperty);
        set => SetValue(BusyContentProperty, value);
    }
}
