/*
 * Describes how each TestReport becomes one row of a manual CSV export for CsvHelper. Column
 * headers are looked up in localized strings or resource properties inside the constructor, so a
 * map keeps whatever language was active when it was created. Columns appear in the order of the
 * Map calls. A few columns override the default conversion, and the peak-area and quotient columns
 * are added only in the Pro edition.
 */
using CsvHelper.Configuration;
using System;
using CsvHelper;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Export
{
    public sealed class ManualExportMap : ClassMap<TestReport>
    {
        public ManualExportMap()
        {
            Map(m => m.SampleName).Name(Localize.GetValue("HomeViewContainer_SampleColumnName"));
            Map(m => m.TestMode).Name(UI.Properties.Resources.HomeViewContainer_AnalyteMethodColumnName);
            Map(m => m.TestType).Name(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
            // Passing false for useExistingMap adds a second member map for Commodity, so the same
            // property can feed two columns. The two converters use opposite tests on TestMode, so
            // each row fills one of them and leaves the other empty. For example, a report with
            // TestMode.Method gets "" in this commodity column and the localized value in the
            // method column that follows.
            Map(m => m.Commodity, false).Name(Localize.GetValue("HomeViewContainer_CommodityColumnName"))
                .Convert(p =>
                    p.Value.TestMode != TestMode.Method ?
                    Localize.GetCommodityMethodValue(p.Value.Commodity) : "");
            Map(m => m.Commodity, false).Name(Localize.GetValue("HomeViewContainer_MethodColumnName"))
                .Convert(p => p.Value.TestMode == TestMode.Method ?
                    Localize.GetCommodityMethodValue(p.Value.Commodity) : "");
            Map(m => m.Ranges).Name(Localize.GetValue("HomeViewContainer_RangeColumnName"));
            Map(m => m.Curve).Name(Localize.GetValue("HomeViewContainer_CurveColumnName"));
            Map(m => m.OperatorName).Name(Localize.GetValue("HomeViewContainer_OperatorNameColumnName"));
            Map(m => m.DateCreated).Name(Localize.GetValue("Export_DateTime"));
            Map(m => m.StripLot).Name(Localize.GetValue("HomeViewContainer_StripLotNumberColumnName"));
            Map(m => m.LotNumber).Name(Localize.GetValue("ExportPdf_LotColumnName"));
            Map(m => m.StripNumber).Name(Localize.GetValue("ExportPdf_StripColumnName"));
            // The Reader.Name expression goes through a property chain, so the value comes from
            // the nested Reader object and not from a TestReport member.
            Map(m => m.Reader.Name).Name(Localize.GetValue("ReaderName"));
            Map(m => m.ReaderSerialNumber).Name(Localize.GetValue("HomeViewContainer_ReaderSerialNumberColumnName"));
            Map(m => m.Reader.Location).Name(UI.Properties.Resources.HomeViewContainer_ReaderLocationColumnName);
            Map(m => m.ReaderFirmwareVersion).Name(Localize.GetValue("HomeViewContainer_ReaderFirmwareVersionColumnName")); 
            Map(m => m.TestStatus).Name(UI.Properties.Resources.Export_TestStatus);

            // This converter replaces CsvHelper's default conversion, so the cell holds whatever
            // StripUnitFromTestResult returns for Result1. The same pattern repeats for Result2
            // and Result3.
            Map(m => m.Result1).Name(Localize.GetValue("HomeViewContainer_Result1ColumnName"))
                .Convert(p => p.Value.Result1.StripUnitFromTestResult());
            Map(m => m.Interpretation1).Name(UI.Properties.Resources.HomeViewContainer_Acceptance1ColumnName);
            // The Test1 object is not written as its own type. The cell gets the text produced by
            // GetThresholdString instead.
            Map(m => m.Test1).Name(UI.Properties.Resources.Export_AcceptanceThreshold1).
            Convert(args => args.Value.Test1.GetThresholdString());

            Map(m => m.Result2).Name(Localize.GetValue("HomeViewContainer_Result2ColumnName"))
                .Convert(p => p.Value.Result2.StripUnitFromTestResult());
            Map(m => m.Interpretation2).Name(UI.Properties.Resources.HomeViewContainer_Acceptance2ColumnName);
            Map(m => m.Test2).Name(UI.Properties.Resources.Export_AcceptanceThreshold2).
                Convert(args => args.Value.Test2.GetThresholdString());

            Map(m => m.Result3).Name(Localize.GetValue("HomeViewContainer_Result3ColumnName"))
                .Convert(p => p.Value.Result3.StripUnitFromTestResult());
            Map(m => m.Interpretation3).Name(UI.Properties.Resources.HomeViewContainer_Acceptance3ColumnName);
            Map(m => m.Test3).Name(UI.Properties.Resources.Export_AcceptanceThreshold3).
                Convert(args => args.Value.Test3.GetThresholdString());

            // App.IsPro is read only once, when the map is built. In the Pro edition the seven
            // extra columns go after Threshold3. Otherwise the export ends at that column.
            if (App.IsPro)
            {
                Map(m => m.ControlPeakArea).Name(Localize.GetValue("HomeViewContainer_ControlPeakAreaColumnName"));
                Map(m => m.TestPeakArea1).Name(Localize.GetValue("HomeViewContainer_TestPeakArea1ColumnName"));
                Map(m => m.TestPeakArea2).Name(Localize.GetValue("HomeViewContainer_TestPeakArea2ColumnName"));
                Map(m => m.TestPeakArea3).Name(Localize.GetValue("HomeViewContainer_TestPeakArea3ColumnName"));
                // FormattableString.Invariant formats with the invariant culture, so the decimal
                // separator stays "." on any system. For example, a quotient of 0.5 is written as
                // "0.5" even when the current culture would give "0,5".
                Map(m => m.Quotient1).Name(Localize.GetValue("HomeViewContainer_Quotient1ColumnName"))
                    .Convert(p => FormattableString.Invariant($"{p.Value.Quotient1}"));
                Map(m => m.Quotient2).Name(Localize.GetValue("HomeViewContainer_Quotient2ColumnName"))
                    .Convert(p => FormattableString.Invariant($"{p.Value.Quotient2}"));
                Map(m => m.Quotient3).Name(Localize.GetValue("HomeViewContainer_Quotient3ColumnName"))
                    .Convert(p => FormattableString.Invariant($"{p.Value.Quotient3}"));
            }
        }
    }
}
