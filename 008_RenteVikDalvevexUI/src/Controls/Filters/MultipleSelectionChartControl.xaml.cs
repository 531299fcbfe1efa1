using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Behaviors;

namespace RenteVik.Dalvevex.UI.Controls.Filters
{
    /// <summary>
    /// Interaction logic for MultipleSelectionChartControl.xaml
    /// </summary>
    public partial class MultipleSelectionChartControl : UserControl
    {
        /// <summary>
        /// Each picker fills the model's selected list with its select-all box; a change of tests
        /// (once that list holds it) or of period runs the model's command for it.
        /// </summary>
        public MultipleSelectionChartControl()
        {
            InitializeComponent();
            RadComboBoxSelectAllBehavior.AttachTo(TestTypesComboBox, TestTypesSelectAll, nameof(MultipleChartFilterControlModel.SelectedTestTypes));
            RadComboBoxSelectAllBehavior.AttachTo(CommoditiesComboBox, CommoditiesSelectAll, nameof(MultipleChartFilterControlModel.SelectedCommodities));
            RadComboBoxSelectAllBehavior.AttachTo(ReaderLocationComboBox, ReaderLocationSelectAll, nameof(ChartFilterControlModel.SelectedReaderLocations));
            TestTypesComboBox.SelectionChanged += TestTypes_SelectionChanged;
        }

        private void TestTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DataContext is MultipleChartFilterControlModel model)
                model.SelectionChangedTestTypeCommand.Execute(model.SelectedTestTypes);
        }

        private void PeriodType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DataContext is ChartFilterControlModel model)
                model.SelectionChangedPeriodTypeCommand.Execute(PeriodTypeComboBox.SelectedItem as PeriodType);
        }
    }

}
