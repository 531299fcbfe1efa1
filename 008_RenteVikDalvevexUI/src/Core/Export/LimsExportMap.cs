/*
 * Builds the TestReport column layout for a LIMS export from a list of export settings. Only
 * settings marked Selected produce columns, and they appear in the list's order, each under a
 * fixed English header. Only the members mapped here are written, and several columns replace the
 * default conversion with their own text.
 */
using CsvHelper.Configuration;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RenteVik.Dalvevex.UI.Core.Export;

public sealed class LimsExportMap : ClassMap<TestReport>
{
    public LimsExportMap(List<LimsExportSetting> settings)
    {
        // Column position, advanced once for every selected setting. Example: with settings
        // [SampleId selected, Result1 not selected, MeasurementDate selected], "Sample ID" gets
        // index 0 and "Measurement date" gets index 1.
        var index = 0;

        // Passing true as the second Map argument reuses an existing member map. If the same name
        // is selected twice, the later setting's Index overwrites the earlier one, so that column
        // appears only once.
        foreach (var setting in settings.Where(x => x.Selected))
        {
            switch (setting.Name)
            {
                case LimsExportName.SampleId:
                    // Index(index, -1) places the member in exactly one column; -1 means the
                    // column has no end index.
                    Map(m => m.SampleName, true).Name("Sample ID").Index(index, -1);

                    break;
                case LimsExportName.Result1:
                    Map(m => m.Result1, true).Name("Result 1").Index(index, -1);

                    break;
                case LimsExportName.Result2:
                    Map(m => m.Result2, true).Name("Result 2").Index(index, -1);

                    break;
                case LimsExportName.Result3:
                    Map(m => m.Result3, true).Name("Result 3").Index(index, -1);

                    break;
                case LimsExportName.MeasurementDate:
                    // No format is given here, so the value takes the DateTime "g" option that
                    // CsvProcessor registers on the writer.
                    Map(m => m.DateCreated, true).Name("Measurement date").Index(index, -1);

                    break;
                case LimsExportName.Commodity:
                    Map(m => m.Commodity, true).Name("Commodity / Method").Index(index, -1);

                    break;
                case LimsExportName.TestName:
                    Map(m => m.TestType, true).Name("Test").Index(index, -1);

                    break;
                case LimsExportName.Analyte:
                    Map(m => m.TestMode, true).Name("Analyte").Index(index, -1);

                    break;
                case LimsExportName.QuantificationRange:
                    Map(m => m.QuantificationRanges, true).Name("QuantificationRange").Index(index, -1);

                    break;
                case LimsExportName.AcceptanceThreshold1:
                    // Convert replaces the member's default conversion, so the cell holds the text
                    // from GetThresholdString on Test1 rather than the Test1 object itself. The
                    // two following threshold columns work the same way with Test2 and Test3.
                    Map(m => m.Test1, true).Name("Acceptance thresholds 1").Index(index, -1).Convert(args => args.Value.Test1.GetThresholdString());

                    break;
                case LimsExportName.AcceptanceThreshold2:
                    Map(m => m.Test2, true).Name("Acceptance thresholds 2").Index(index, -1).Convert(args => args.Value.Test2.GetThresholdString());

                    break;
                case LimsExportName.AcceptanceThreshold3:
                    Map(m => m.Test3, true).Name("Acceptance thresholds 3").Index(index, -1).Convert(args => args.Value.Test3.GetThresholdString());

                    break;
                case LimsExportName.Acceptance1:
                    Map(m => m.Interpretation1, true).Name("Acceptance 1").Index(index, -1);

                    break;
                case LimsExportName.Acceptance2:
                    Map(m => m.Interpretation2, true).Name("Acceptance 2").Index(index, -1);

                    break;
                case LimsExportName.Acceptance3:
                    Map(m => m.Interpretation3, true).Name("Acceptance 3").Index(index, -1);

                    break;
                case LimsExportName.Operator:
                    Map(m => m.OperatorName, true).Name("Operator").Index(index, -1);

                    break;
                case LimsExportName.LotId:
                    Map(m => m.LotNumber, true).Name("Lot ID").Index(index, -1);

                    break;
                case LimsExportName.StripId:
                    Map(m => m.StripLot, true).Name("Strip ID").Index(index, -1);

                    break;
                case LimsExportName.Curve:
                    Map(m => m.Curve, true).Name("Curve").Index(index, -1);

                    break;
                case LimsExportName.ReaderName:
                    // A nested member path: the column holds the Name of the report's Reader.
                    Map(m => m.Reader.Name, true).Name("Reader name").Index(index, -1);

                    break;
                case LimsExportName.ReaderSerial:
                    Map(m => m.ReaderSerialNumber, true).Name("Reader serial number").Index(index, -1);

                    break;
                case LimsExportName.ReaderLocation:
                    Map(m => m.ReaderLocation, true).Name("Reader location").Index(index, -1);

                    break;
                case LimsExportName.FirmwareVersion:
                    Map(m => m.ReaderFirmwareVersion, true).Name("Firmware version").Index(index, -1);

                    break;
                case LimsExportName.ControlPeakArea:
                    Map(m => m.ControlPeakArea, true).Name("Control peak area").Index(index, -1);

                    break;
                case LimsExportName.TestPeakArea1:
                    Map(m => m.TestPeakArea1, true).Name("Test peak area 1").Index(index, -1);

                    break;
                case LimsExportName.TestPeakArea2:
                    Map(m => m.TestPeakArea2, true).Name("Test peak area 2").Index(index, -1);

                    break;
                case LimsExportName.TestPeakArea3:
                    Map(m => m.TestPeakArea3, true).Name("Test peak area 3").Index(index, -1);

                    break;
                case LimsExportName.Quotient1:
                    // Formatted with the invariant culture, so a quotient of 0.5 is written as
                    // "0.5" even under a culture that writes "0,5" and would force quoting. A null
                    // quotient becomes an empty cell through the interpolation.
                    Map(m => m.Quotient1, true).Name("Quotient 1").Index(index, -1).Convert(p => $"{p.Value.Quotient1?.ToString(CultureInfo.InvariantCulture)}");

                    break;
                case LimsExportName.Quotient2:
                    Map(m => m.Quotient2, true).Name("Quotient 2").Index(index, -1).Convert(p => $"{p.Value.Quotient2?.ToString(CultureInfo.InvariantCulture)}");

                    break;
                case LimsExportName.Quotient3:
                    Map(m => m.Quotient3, true).Name("Quotient 3").Index(index, -1).Convert(p => $"{p.Value.Quotient3?.ToString(CultureInfo.InvariantCulture)}");

                    break;
            }

            // The increment also runs for a selected setting whose name matches none of the cases.
            index++;
        }
    }
}
