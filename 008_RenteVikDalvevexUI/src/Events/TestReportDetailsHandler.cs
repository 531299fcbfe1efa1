/*
 * Shows the details view for a test report. The report image is loaded lazily: when the view
 * model's report has no image, or its bytes are null or empty, it is queried by report id and
 * stored back on the report, so later requests reuse it. The view model is then handed to the
 * details view before navigating, so the view has its data when it is shown.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Views;

namespace RenteVik.Dalvevex.UI.Events;

public class TestReportDetailsHandler : IRequestHandler<ShowTestReportDetailsRequest>
{
    private readonly IDalvevexMainWindow _mainWindow;
    private readonly ITestReportDetailsView _testReportDetailsView;
    private readonly IDataContext _dataContext;

    public TestReportDetailsHandler(IDalvevexMainWindow mainWindow, ITestReportDetailsView testReportDetailsView, IDataContext _dataContext)
    {
        _mainWindow = mainWindow;
        _testReportDetailsView = testReportDetailsView;
        this._dataContext = _dataContext;
    }

    public async Task Handle(ShowTestReportDetailsRequest request, CancellationToken cancellationToken)
    {
        var reportImage = request.TestReportViewModel?.TestReport?.ReportImage;
        if (reportImage is null || reportImage.ReportImage is null || reportImage.ReportImage.Length == 0)
        {
            // The query returns null when the report has no image row; the report then keeps null
            // and the view is still shown.
            reportImage = await _dataContext.TestReports.Include(x => x.ReportImage)
                .Where(x => x.Id == request.TestReportViewModel.TestReport.Id).Select(x => x.ReportImage)
                .FirstOrDefaultAsync(cancellationToken);
            request.TestReportViewModel.TestReport.ReportImage = reportImage;
        }
        _testReportDetailsView.ViewModel.TestReportViewModel = request.TestReportViewModel;
        _mainWindow.Navigation.Navigate(_testReportDetailsView);
    }
}
