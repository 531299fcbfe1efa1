/*
 * MediatR request carrying test report view models and a file name, answered with a bool.
 */
using MediatR;
using RenteVik.Dalvevex.UI.ViewModels.Home;

namespace RenteVik.Dalvevex.UI.Core.Export.TestReportExports
{
    public record ProcessPdfRequest(TestReportViewModel[] TestReportViewModels, string FileName) : IRequest<bool>;
}
