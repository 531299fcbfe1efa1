/*
 * Code-behind for a test report detail page. It scales the report image to fit the scroll viewer
 * when loaded and on each resize, but never below the image's minimum size. Its export buttons
 * check the matching command, ask for a save location through the dialog service, store that
 * location as the view model's export path, and then run the PDF or CSV export.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;

namespace RenteVik.Dalvevex.UI.Views
{
    public partial class TestReportDetailsView : UserControl, ITestReportDetailsView, 
        ITransientDependency
    {
        private readonly IDialogService _dialogService;

        public TestReportDetailsViewModel ViewModel => (TestReportDetailsViewModel)DataContext;
        
        public TestReportDetailsView(IDialogService dialogService)
        {
            InitializeComponent();
            _dialogService = dialogService;
            scrollViewer.Loaded += ScrollViewer_Loaded;
            scrollViewer.SizeChanged += ScrollViewer_SizeChanged;
        }

        private void ScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // SizeChanged can fire before the viewer has loaded. Skipping it then leaves the first
            // fit to the Loaded handler.
            if (scrollViewer.IsLoaded) FitToScrollViewer();
        }

        private void ScrollViewer_Loaded(object sender, RoutedEventArgs e)
        {
            FitToScrollViewer();
        }

        /// <summary>
        /// Fit the content to the <see cref="scrollViewer"/>'s dimensions.
        /// Do not allow downscaling, content keeps its minimum size
        /// until the page is large enough to scale it up.
        /// </summary>
        private void FitToScrollViewer()
        {
            // These 26 units are taken from the available width along with the left content, and
            // the remainder is what the image may fill.
            var scrollbarsOffset = 26.0;
            var widthRatio = (scrollViewer.ActualWidth - leftContent.ActualWidth - scrollbarsOffset) / testReportImage.MinWidth;
            var heightRatio = scrollViewer.ActualHeight / testReportImage.MinHeight;
            // The smaller ratio wins so the image fits both ways. Example: viewer 1226 wide with
            // 200 of left content gives (1226−200−26)/500 = 2.0 for a MinWidth of 500. A height of
            // 900 over a MinHeight of 600 gives 1.5, so the scale is 1.5.
            var ratio = widthRatio < heightRatio ? widthRatio : heightRatio;
            // A ratio below 1, as in a window smaller than the minimum size, is clamped to 1, so
            // the content scrolls instead of shrinking.
            var scale = ratio < 1 ? 1 : ratio;
            imageScaler.ScaleX = scale;
            imageScaler.ScaleY = scale;
        }

        private void ExportToPDFButton_Click(object sender, RoutedEventArgs e)
        {
            var exportCommand = ViewModel.ExportToPdfCommand;
            if (!exportCommand.CanExecute(null)) return;
            
            var initialPath = ViewModel.ExportPath;
            var suggestedFileName = ViewModel.TestReportViewModel.GeneratePdfFileName();
            // The PDF file name suggestion comes from the test report view model. On cancel, the
            // export path is not changed and the export is not run.
            if (_dialogService.TrySaveFileDialog(suggestedFileName, "pdf", ref initialPath)) {
                ViewModel.ExportPath = initialPath;
                exportCommand.Execute(null);
            }
        }

        private void ExportToCSVButton_Click(object sender, RoutedEventArgs e)
        {
            var exportCommand = ViewModel.ExportToCsvCommand;
            if (!exportCommand.CanExecute(null)) return;
            
            var initialPath = ViewModel.ExportPath;
            // The CSV name is built from fixed "AVPro" and "Export" parts rather than from the
            // report. Otherwise the flow is the same as the PDF export.
            var suggestedFileName = EntityExtensions.GenerateCsvFileName("AVPro", "Export");
            if (_dialogService.TrySaveFileDialog(suggestedFileName, "csv", ref initialPath)) {
                ViewModel.ExportPath = initialPath;
                exportCommand.Execute(null);
            }
        }
    }
}
