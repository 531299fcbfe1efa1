using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Behaviors;
using RenteVik.DataManager.Shared.Core.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.Filters;

public partial class SingleSelectionChartControl : UserControl
{
    /// <summary>
    /// The reader locations' picker fills the model's selected locations; a change of test or period
    /// runs the model's command for it.
    /// </summary>
    public SingleSelectionChartControl()
    {
        InitializeComponent();
        RadComboBoxSelectAllBehavior.AttachTo(ReaderLocationComboBox, ReaderLocationSelectAll, nameof(ChartFilterControlModel.SelectedReaderLocations));
    }

    private void TestType_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is ChartFilterControlModel model)
            model.SelectionChangedTestTypeCommand.Execute(TestTypeComboBox.SelectedItem);
    }

    private void PeriodType_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is ChartFilterControlModel model)
            model.SelectionChangedPeriodTypeCommand.Execute(PeriodTypeComboBox.SelectedItem as PeriodType);
    }
}
