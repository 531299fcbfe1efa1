/*
 * Code-behind for the test report details page. It scales the report image to fit the scroll
 * viewer and asks the user for a save location before running the PDF or CSV export commands.
 * FitToScrollViewer runs once the scroll viewer has loaded and again whenever its size changes.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.Dalvevex.Domain;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using SmartFormat.Core.Extensions;

namespace RenteVik.Dalvevex.UI.Views;

/// <summary>
/// Interaction logic for TestReportDetailsView.xaml
/// </summary>
public partial class TestReportDetailsView : UserControl, ITestReportDetailsView, ITransientDependency
{
    private readonly IDialogService _dialogService;
    public TestReportDetailsViewModel ViewModel => (TestReportDetailsViewModel)DataContext;

    public TestReportDetailsView(
        IDialogService dialogService
        )
    {
        InitializeComponent();
        _dialogService = dialogService;

        scrollViewer.Loaded += ScrollViewer_Loaded;
        scrollViewer.SizeChanged += ScrollViewer_SizeChanged;
    }

    /// <summary>
    /// Width in pixels subtracted beside the left column when computing the horizontal scale.
    /// </summary>
    private const int offset = 26;
    private void ScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Before loading, ActualWidth and ActualHeight are still zero, so the ratios would be
        // meaningless.
        if (scrollViewer.IsLoaded)
        {
            FitToScrollViewer();
        }
    }

    private void ScrollViewer_Loaded(object sender, RoutedEventArgs e)
    {
        FitToScrollViewer();
    }

    private void FitToScrollViewer()
    {
        // Example: width 1226, left column 400, MinWidth 400 gives (1226-400-26)/400 = 2.0.
        var widthRatio = (scrollViewer.ActualWidth - leftContent.ActualWidth - offset) / testReportImage.MinWidth;
        // Space for three rows of the export button grid is reserved. Example: height 900, buttons
        // 40, MinHeight 600 gives (900-120)/600 = 1.3.
        var heightRatio = (scrollViewer.ActualHeight - gridButtonExports.ActualHeight * 3) / testReportImage.MinHeight;
        // The smaller ratio wins, so the image fits both ways; in the example the scale is 1.3.
        var ratio = widthRatio < heightRatio ? widthRatio : heightRatio;
        // The scale never drops below 1, so a small viewer shows scroll bars instead of shrinking
        // the image.
        var scale = ratio < 1 ? 1 : ratio;

        imageScaler.ScaleX = scale;
        imageScaler.ScaleY = scale;

        // Keeps the export buttons as wide as the scaled image.
        gridButtonExports.Width = testReportImage.ActualWidth * scale;
    }

    private void ExportToPDFButton_Click(object sender, RoutedEventArgs e)
    {
        var command = ViewModel.ExportToPdfCommand;
        if (command.CanExecute(null))
        {
            var directory = ViewModel.ExportPath;
            var fileName = ViewModel.TestReportViewModel.GeneratePdfFileName();
            // The dialog starts in the last export folder and may change it through ref. The
            // command runs only if the user confirms.
            if (_dialogService.TrySaveFileDialog(fileName, "pdf", ref directory))
            {
                // The chosen folder is stored before the command runs and is reused by the next
                // export.
                ViewModel.ExportPath = directory;
                command.Execute(null);
            }
        }
    }

    private void ExportToCSVButton_Click(object sender, RoutedEventArgs e)
    {
        var command = ViewModel.ExportToCsvCommand;
        if (command.CanExecute(null))
        {
            var directory = ViewModel.ExportPath;
            var fileName = RenteVik.Dalvevex.Domain.EntityExtensions.GenerateCsvFileName("AVPro", "Export");
            if (_dialogService.TrySaveFileDialog(fileName, "csv", ref directory))
            {
                ViewModel.ExportPath = directory;
                command.Execute(null);
            }
        }
    }
}
