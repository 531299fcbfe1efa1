using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Core.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Filters;

public partial class SingleSelectionChartControl : UserControl
{
    /// <summary>
    /// Code-behind only loads the XAML and adds no behaviour.
    /// </summary>
    public SingleSelectionChartControl()
    {
        InitializeComponent();
    }
}
