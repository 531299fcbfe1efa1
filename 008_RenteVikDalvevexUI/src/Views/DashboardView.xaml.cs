using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>The dashboard: its charts stacked, with the dashboard's commands above them.</summary>
public partial class DashboardView : UserControl, IDashboardView, ISingletonDependency
{
    public DashboardView() => InitializeComponent();
}
