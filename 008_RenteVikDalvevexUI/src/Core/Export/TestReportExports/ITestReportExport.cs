using RenteVik.Dalvevex.UI.ViewModels.Home;

namespace RenteVik.Dalvevex.UI.Core.Export.TestReportExports;

/// <summary>Exports test reports to PDF; returns how many were exported.</summary>
public interface ITestReportExport
{
    Task<int> ToPdfAsync(TestReportViewModel testReportViewModel, string exportPath);

    Task<int> ToPdfAsync(IEnumerable<TestReportViewModel> testReportViewModels, string exportPath, bool exportAsGroup);
}
