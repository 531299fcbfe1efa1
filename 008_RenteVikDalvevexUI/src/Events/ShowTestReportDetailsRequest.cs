using MediatR;
using RenteVik.Dalvevex.UI.ViewModels.Home;

namespace RenteVik.Dalvevex.UI.Events;

/// <summary>Shows a test report's details page (TestReportDetailsHandler).</summary>
public record ShowTestReportDetailsRequest(TestReportViewModel TestReportViewModel) : IRequest;
