// Stand-in for Telerik UI for WPF's input controls the project uses: RadWatermarkTextBox, RadComboBox.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls;

public class RadWatermarkTextBox : TextBox
{
    public static readonly DependencyProperty WatermarkContentProperty = DependencyProperty.Register(
        nameof(WatermarkContent), typeof(object), typeof(RadWatermarkTextBox));

    public object? WatermarkContent
    {
        get => GetValue(WatermarkContentProperty);
        set => SetValue(WatermarkContentProperty, value);
    }

    /// <summary>The text as typed so far.</summary>
    public string CurrentText => Text;
}

/// <summary>A combo box with a multi-selection list: adding to or removing from SelectedItems raises SelectionChanged.</summary>
public class RadComboBox : ComboBox
{
    public RadComboBox()
    {
        var selected = new ObservableCollection<object>();
        selected.CollectionChanged += OnSelectedItemsChanged;
        SelectedItems = selected;
    }

    public IList SelectedItems { get; }

    private void OnSelectedItemsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        var removed = (IList?)e.OldItems ?? Array.Empty<object>();
        var added = (IList?)e.NewItems ?? Array.Empty<object>();
        RaiseEvent(new SelectionChangedEventArgs(Selector.SelectionChangedEvent, removed, added));
    }
}
