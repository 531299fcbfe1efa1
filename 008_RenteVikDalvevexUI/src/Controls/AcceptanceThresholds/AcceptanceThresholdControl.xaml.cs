/*
 * A user control that only loads its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;

public partial class AcceptanceThresholdControl : UserControl
{
    public AcceptanceThresholdControl()
    {
        InitializeComponent();
    }
}
