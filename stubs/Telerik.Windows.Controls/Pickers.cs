// Stand-in for Telerik UI for WPF's date pickers: WPF's DatePicker with the members the project uses.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls;

/// <summary>
/// This picks dates only, as WPF's DatePicker does, while Telerik's RadDateTimePicker also offers a
/// clock for the time of day.
/// </summary>
public class RadDateTimePicker : DatePicker
{
    public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
        nameof(SelectedValue), typeof(DateTime?), typeof(RadDateTimePicker),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            (d, e) => ((DatePicker)d).SelectedDate = (DateTime?)e.NewValue));

    public RadDateTimePicker()
    {
        SelectedDateChanged += (_, _) => SelectedValue = SelectedDate;
    }

    public DateTime? SelectedValue
    {
        get => (DateTime?)GetValue(SelectedValueProperty);
        set => SetValue(SelectedValueProperty, value);
    }

    public DateTime? SelectableDateStart
    {
        get => DisplayDateStart;
        set => DisplayDateStart = value;
    }

    public DateTime? SelectableDateEnd
    {
        get => DisplayDateEnd;
        set => DisplayDateEnd = value;
    }
}

public class RadDatePicker : RadDateTimePicker
{
}
