/*
 * Contract for exporting test report view models to LIMS, with a settable export path; the export
 * is awaited for a bool result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.UI.Core;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    public interface ILimsViewModel : ISingletonDependency
    {
        string ExportPath { get; set; }
        
        Task<bool> ExportToLIMSAsync(IEnumerable<TestReportViewModel> testReportViewModels);
    }
}
