/*
 * Code-behind for a settings view that only loads its XAML.
 */
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class ReportView : UserControl, IReportView, ISingletonDependency
{
    public ReportView()
    {
        InitializeComponent();
    }
}
