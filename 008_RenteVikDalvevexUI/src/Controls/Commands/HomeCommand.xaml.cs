/*
 * A user control that loads its XAML and also implements IHomeCommandViewModel and
 * ISingletonDependency, adding no members of its own.
 */
using RenteVik.Dalvevex.UI.ViewModels.Commands;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Commands;

public partial class HomeCommand : UserControl, IHomeCommandViewModel, ISingletonDependency
{
    public HomeCommand()
    {
        InitializeComponent();
    }
}
