/*
 * Tells CsvHelper which TestReport columns to write or read, in what order, and under which
 * localized headers. Column order follows the order of the Map calls, so reordering them changes
 * the file layout. Some cells are computed from other fields rather than copied: commodity versus
 * method, the status-dependent first result, and invariant-culture quotients. The constructor
 * reads App.IsPro once, so whether the pro-only columns are included is fixed when the map is
 * built.
 */
using System.Globalization;
using CsvHelper.Configuration;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Export
{
    public sealed class TestReportMap : ClassMap<TestReport>
    {
        public TestReportMap()
        {
            Map(m => m.SampleName).Name(Localize.GetValue("HomeViewContainer_SampleColumnName"));
            Map(m => m.OperatorName).Name(Localize.GetValue("HomeViewContainer_OperatorNameColumnName"));
            Map(m => m.DateCreated).Name(Localize.GetValue("Export_DateTime"));
            Map(m => m.TestType).Name(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
            Map(m => m.LotNumber).Name(Localize.GetValue("ExportPdf_LotColumnName"));
            Map(m => m.StripLot).Name(Localize.GetValue("HomeViewContainer_StripLotNumberColumnName"));
            Map(m => m.StripNumber).Name(Localize.GetValue("ExportPdf_StripColumnName"));
            // Passing false makes a new member map, so Commodity can back two separate columns.
            // This Commodity column is filled only when TestMode is not PlateCalibration.
            // Otherwise it is an empty string.
            Map(m => m.Commodity, false).Name(Localize.GetValue("HomeViewContainer_CommodityColumnName")).Convert(p => p.Value.TestMode != TestMode.PlateCalibration ? Localize.GetCommodityMethodValue(p.Value.Commodity) : "");
            Map(m => m.Ranges).Name(Localize.GetValue("HomeViewContainer_RangeColumnName"));
            // This is the mirror of the Commodity column: the same localized value is written here
            // only for PlateCalibration. Each row therefore has text in at most one of the two
            // columns.
            Map(m => m.Commodity, false).Name(Localize.GetValue("HomeViewContainer_MethodColumnName")).Convert(p => p.Value.TestMode == TestMode.PlateCalibration ? Localize.GetCommodityMethodValue(p.Value.Commodity) : "");
            Map(m => m.Curve).Name(Localize.GetValue("HomeViewContainer_CurveColumnName"));
            // Peak-area and quotient columns exist only in pro builds. Without them, Curve is
            // followed directly by Result1.
            if (App.IsPro)
            {
                Map(m => m.ControlPeakArea).Name(Localize.GetValue("HomeViewContainer_ControlPeakAreaColumnName"));
                Map(m => m.TestPeakArea1).Name(Localize.GetValue("HomeViewContainer_TestPeakArea1ColumnName"));
                Map(m => m.TestPeakArea2).Name(Localize.GetValue("HomeViewContainer_TestPeakArea2ColumnName"));
                Map(m => m.TestPeakArea3).Name(Localize.GetValue("HomeViewContainer_TestPeakArea3ColumnName"));
                // Formatting uses the invariant culture, so a quotient of 0.5 is written as "0.5"
                // even under a culture that would write "0,5".
                Map(m => m.Quotient1).Name(Localize.GetValue("HomeViewContainer_Quotient1ColumnName")).Convert(p => string.Create(CultureInfo.InvariantCulture, $"{p.Value.Quotient1}"));
                Map(m => m.Quotient2).Name(Localize.GetValue("HomeViewContainer_Quotient2ColumnName")).Convert(p => string.Create(CultureInfo.InvariantCulture, $"{p.Value.Quotient2}"));
                Map(m => m.Quotient3).Name(Localize.GetValue("HomeViewContainer_Quotient3ColumnName")).Convert(p => string.Create(CultureInfo.InvariantCulture, $"{p.Value.Quotient3}"));
            }
            // For a Completed test, the result has its unit stripped. For any other status, the
            // status name is written instead of the value.
            Map(m => m.Result1).Name(Localize.GetValue("HomeViewContainer_Result1ColumnName")).Convert(p => p.Value.TestStatus == TestStatus.Completed ? Application.Extensions.StringExtensions.StripUnitFromTestResult(p.Value.Result1) : p.Value.TestStatus.ToString());
            // Unlike Result1, Result2 and Result3 are always unit-stripped, whatever the
            // TestStatus.
            Map(m => m.Result2).Name(Localize.GetValue("HomeViewContainer_Result2ColumnName")).Convert(p => Application.Extensions.StringExtensions.StripUnitFromTestResult(p.Value.Result2));
            Map(m => m.Result3).Name(Localize.GetValue("HomeViewContainer_Result3ColumnName")).Convert(p => Application.Extensions.StringExtensions.StripUnitFromTestResult(p.Value.Result3));
            Map(m => m.Reader.Name).Name(Localize.GetValue("ReaderName"));
            Map(m => m.ReaderSerialNumber).Name(Localize.GetValue("HomeViewContainer_ReaderSerialNumberColumnName"));
            Map(m => m.ReaderFirmwareVersion).Name(Localize.GetValue("HomeViewContainer_ReaderFirmwareVersionColumnName"));
        }
    }
}
