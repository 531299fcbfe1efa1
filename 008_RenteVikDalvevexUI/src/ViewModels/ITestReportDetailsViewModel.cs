/*
 * Contract for a details view model holding one settable test report view model and an export
 * path.
 */
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    public interface ITestReportDetailsViewModel : ITransientDependency
    {
        TestReportViewModel TestReportViewModel { get; set; }
        string ExportPath { get; set; }
    }
}
