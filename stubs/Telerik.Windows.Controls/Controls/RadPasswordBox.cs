// Stand-in for Telerik UI for WPF's RadPasswordBox: a text box whose Password is its text (nothing is masked);
// typing raises TextChanged as in the real control.
namespace Telerik.Windows.Controls;

public class RadPasswordBox : RadWatermarkTextBox
{
    public string Password
    {
        get => Text;
        set => Text = value;
    }
}
