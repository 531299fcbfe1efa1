using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Txt;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Workbook = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;

namespace RenteVik.Dalvevex.Application.Export;

/// <summary>
/// Every path and formatting setting for a CSV export comes in through the caller's arguments. The
/// one exception is ExportToLIMSAsync, which takes none.
/// </summary>
public interface ICsvExport : ISingletonDependency
{
    
    /// <summary>
    /// Exports the test report to a LIMS CSV either on cloud or on locally.
    /// </summary>
    /// <param name="testReport">the test report you want to export</param>
    /// <param name="exportPath">blob storage mount path</param>
    /// <param name="settings">LIMS formatting settings.</param>
    bool ToCsv(TestReport testReport, string exportPath, List<LimsExportSetting> settings,
        bool manualExport);
    
    /// <summary>
    /// This is the sequence form of ToCsv. One export path, one settings list and one manualExport
    /// flag apply to every report in the batch.
    /// </summary>
    bool ToCsv(IEnumerable<TestReport> testReports, string exportPath, List<LimsExportSetting> settings,
        bool manualExport);
    
    /// <summary>
    /// This takes no arguments, so the target path and LIMS settings have to come from the
    /// implementation rather than the caller.
    /// </summary>
    Task<bool> ExportToLIMSAsync();
}
