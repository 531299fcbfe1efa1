/*
 * Placeholder for the chart view contract that never reads DataContext. LoadSettings, RefreshData
 * and RemoveGraph return an already completed task, and export yields an empty bundle, so callers
 * can treat it like any other chart view.
 */
using System.Windows.Controls;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Charts
{
    /// <summary>
    /// Interaction logic for EmptyChartView.xaml
    /// </summary>
    public partial class EmptyChartView : UserControl, IEmptyChartView
    {
        public EmptyChartView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        public void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Returning Task.CompletedTask finishes synchronously without an async state machine, and
        /// the graph argument is ignored.
        /// </summary>
        public Task LoadSettings(Graph graph)
        {
            return Task.CompletedTask;
        }

        public Task RefreshData()
        {
            return Task.CompletedTask;
        }

        public Task RemoveGraph()
        {
            return Task.CompletedTask;
        }

        public GraphExportComponents GetExportComponents()
        {
            // A default-constructed bundle, not one built through Create.
            return new GraphExportComponents();
        }

        public void SetChartTitle(string title)
        {
            // No title text block to update for this chart view.
        }
    }
}
