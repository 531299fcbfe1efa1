/*
 * Defines one column of a LIMS export, with locked and selected flags and markers for the first
 * and last column. GetDefaultExportSettings builds the ordered default column list, and the First
 * and Last flags mark its two ends.
 */
namespace RenteVik.Dalvevex.Domain.Entities.Lims;

public class LimsExportSetting
{
    public LimsExportName Name { get; set; }
    public bool Locked { get; set; }
    public bool Selected { get; set; }
    public bool First { get; set; }
    public bool Last { get; set; }

    /// <summary>
    /// First and last default to false, so callers pass them only for the columns at either end.
    /// </summary>
    public LimsExportSetting(LimsExportName name, bool locked, bool selected, bool first = false, bool last = false)
    {
        Name = name;
        Locked = locked;
        Selected = selected;
        Last = last;
        First = first;
        Last = last;
    }

    /// <summary>
    /// Builds the default columns, and every one is selected. The first five are locked and the
    /// rest are not. SampleId alone is flagged First. A non-pro list ends with FirmwareVersion
    /// flagged Last, giving 23 entries. A pro list adds FirmwareVersion unflagged, then the
    /// peak-area and quotient columns, and ends with Quotient3 as Last, giving 30 entries.
    /// </summary>
    public static List<LimsExportSetting> GetDefaultExportSettings(bool isPro)
    {
        var ret = new List<LimsExportSetting>();
        ret.Add(new LimsExportSetting(LimsExportName.SampleId, true, true, true));
        ret.Add(new LimsExportSetting(LimsExportName.Result1, true, true));
        ret.Add(new LimsExportSetting(LimsExportName.TestName, true, true));
        ret.Add(new LimsExportSetting(LimsExportName.Commodity, true, true));
        ret.Add(new LimsExportSetting(LimsExportName.MeasurementDate, true, true));
        ret.Add(new LimsExportSetting(LimsExportName.Result2, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Result3, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Analyte, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.QuantificationRange, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.AcceptanceThreshold1, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.AcceptanceThreshold2, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.AcceptanceThreshold3, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Acceptance1, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Acceptance2, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Acceptance3, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Operator, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.LotId, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.StripId, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.Curve, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.ReaderName, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.ReaderSerial, false, true));
        ret.Add(new LimsExportSetting(LimsExportName.ReaderLocation, false, true));

        // The Last flag differs between the two branches. A column appended to either branch must
        // take the Last flag over from that branch's current final entry.
        if (isPro)
        {
            ret.Add(new LimsExportSetting(LimsExportName.FirmwareVersion, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.ControlPeakArea, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.TestPeakArea1, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.TestPeakArea2, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.TestPeakArea3, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.Quotient1, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.Quotient2, false, true));
            ret.Add(new LimsExportSetting(LimsExportName.Quotient3, false, true, false, true));
        }
        else
        {
            ret.Add(new LimsExportSetting(LimsExportName.FirmwareVersion, false, true, false, true));
        }
        return ret;
    }
}
