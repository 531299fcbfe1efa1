/*
 * A user control that only loads its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Commands;

public partial class SyncDataCommand : UserControl
{
    public SyncDataCommand()
    {
        InitializeComponent();
    }
}
