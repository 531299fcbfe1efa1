/*
 * Turns a TestReport into one flat XML "Record" for LIMS export, writing each element only when
 * its matching LimsExportSetting is selected. The full constructor copies the report's values as
 * strings and keeps the settings list. XmlSerializer then calls each ShouldSerializeX method,
 * which looks its setting up by name through IsSelected. Serializing therefore needs an instance
 * built with the settings constructor, because the parameterless one leaves Settings null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Export.TestReportExports;
[XmlType("Record")]
public class TestReportDto {
    /// <summary>
    /// Read only by IsSelected. It must hold an entry for every LimsExportName that a
    /// ShouldSerialize method asks about, because First throws InvalidOperationException when no
    /// entry matches. If a name appears twice, the first entry decides.
    /// </summary>
    private readonly List<LimsExportSetting> Settings;
    /// <summary>
    /// The XmlElement attributes fix the element names in the export, so renaming a property does
    /// not change the output, but changing an attribute does.
    /// </summary>
    [XmlElement("Sample_ID")]
    public string SampleName { get; set; }
    public bool ShouldSerializeSampleName() => IsSelected(LimsExportName.SampleId);
    [XmlElement("Result_1")]
    public string Result1 { get; set; }
    public bool ShouldSerializeResult1() => IsSelected(LimsExportName.Result1);
    [XmlElement("Result_2")]
    public string Result2 { get; set; }
    public bool ShouldSerializeResult2() => IsSelected(LimsExportName.Result2);
    [XmlElement("Result_3")]
    public string Result3 { get; set; }
    public bool ShouldSerializeResult3() => IsSelected(LimsExportName.Result3);
    [XmlElement("Measurement_date")]
    public string DateCreated { get; set; }
    public bool ShouldSerializeDateCreated() => IsSelected(LimsExportName.MeasurementDate);
    [XmlElement("Commodity")]
    public string Commodity { get; set; }
    /// <summary>
    /// Both Commodity and Method share the Commodity setting. The constructor sets the one
    /// not matching TestMode to an empty string, not null, so this check does not drop it. When
    /// selected, both elements are written and the unused one is empty.
    /// </summary>
    public bool ShouldSerializeCommodity() => IsSelected(LimsExportName.Commodity) && Commodity != null;
    [XmlElement("Method")]
    public string Method { get; set; }
    public bool ShouldSerializeMethod() => IsSelected(LimsExportName.Commodity) && Method != null;
    [XmlElement("Test")]
    public string TestType { get; set; }
    public bool ShouldSerializeTestType() => IsSelected(LimsExportName.TestName);
    [XmlElement("Analyte")]
    public string TestMode { get; set; }
    public bool ShouldSerializeTestMode() => IsSelected(LimsExportName.Analyte);
    [XmlElement("Quantification_range")]
    public string QuantificationRange { get; set; }
    public bool ShouldSerializeQuantificationRange() => IsSelected(LimsExportName.QuantificationRange);
    [XmlElement("Acceptance_threshold_1")]
    public string AcceptanceThreshold1 { get; set; }
    public bool ShouldSerializeAcceptanceThreshold1() => IsSelected(LimsExportName.AcceptanceThreshold1);
    [XmlElement("Acceptance_threshold_2")]
    public string AcceptanceThreshold2 { get; set; }
    public bool ShouldSerializeAcceptanceThreshold2() => IsSelected(LimsExportName.AcceptanceThreshold2);
    [XmlElement("Acceptance_threshold_3")]
    public string AcceptanceThreshold3 { get; set; }
    public bool ShouldSerializeAcceptanceThreshold3() => IsSelected(LimsExportName.AcceptanceThreshold3);
    [XmlElement("Acceptance_1")]
    public string Acceptance1 { get; set; }
    public bool ShouldSerializeAcceptance1() => IsSelected(LimsExportName.Acceptance1);
    [XmlElement("Acceptance_2")]
    public string Acceptance2 { get; set; }
    public bool ShouldSerializeAcceptance2() => IsSelected(LimsExportName.Acceptance2);
    [XmlElement("Acceptance_3")]
    public string Acceptance3 { get; set; }
    public bool ShouldSerializeAcceptance3() => IsSelected(LimsExportName.Acceptance3);
    [XmlElement("Operator")]
    public string OperatorName { get; set; }
    public bool ShouldSerializeOperatorName() => IsSelected(LimsExportName.Operator);
    [XmlElement("Lot_ID")]
    public string LotId { get; set; }
    public bool ShouldSerializeLotId() => IsSelected(LimsExportName.LotId);
    [XmlElement("Strip_ID")]
    public string StripId { get; set; }
    public bool ShouldSerializeStripId() => IsSelected(LimsExportName.StripId);
    [XmlElement("Curve")]
    public string Curve { get; set; }
    public bool ShouldSerializeCurve() => IsSelected(LimsExportName.Curve);
    [XmlElement("Reader_name")]
    public string ReaderName { get; set; }
    public bool ShouldSerializeReaderName() => IsSelected(LimsExportName.ReaderName);
    [XmlElement("Reader_serial_number")]
    public string ReaderSerialNumber { get; set; }
    public bool ShouldSerializeReaderSerialNumber() => IsSelected(LimsExportName.ReaderSerial);
    [XmlElement("Reader_location")]
    public string ReaderLocation { get; set; }
    public bool ShouldSerializeReaderLocation() => IsSelected(LimsExportName.ReaderLocation);
    [XmlElement("Firmware_version")]
    public string ReaderFirmwareVersion { get; set; }
    public bool ShouldSerializeReaderFirmwareVersion() => IsSelected(LimsExportName.FirmwareVersion);

    /// <summary>
    /// These peak-area and quotient properties have no XmlElement attribute, so XmlSerializer uses
    /// the property name itself as the element name. They are filled only past the Pro check in the
    /// constructor.
    /// </summary>
    public string ControlPeakArea { get; set; }
    public bool ShouldSerializeControlPeakArea() => IsSelected(LimsExportName.ControlPeakArea);
    public string TestPeakArea1 { get; set; }
    public bool ShouldSerializeTestPeakArea1() => IsSelected(LimsExportName.TestPeakArea1);
    public string TestPeakArea2 { get; set; }
    public bool ShouldSerializeTestPeakArea2() => IsSelected(LimsExportName.TestPeakArea2);
    public string TestPeakArea3 { get; set; }
    public bool ShouldSerializeTestPeakArea3() => IsSelected(LimsExportName.TestPeakArea3);
    public string Quotient1 { get; set; }
    public bool ShouldSerializeQuotient1() => IsSelected(LimsExportName.Quotient1);
    public string Quotient2 { get; set; }
    public bool ShouldSerializeQuotient2() => IsSelected(LimsExportName.Quotient2);
    public string Quotient3 { get; set; }
    public bool ShouldSerializeQuotient3() => IsSelected(LimsExportName.Quotient3);


    /// <summary>
    /// Finds the first setting whose Name equals the requested export name and returns its Selected
    /// flag. This runs once per property during serialization, so each lookup scans the list.
    /// </summary>
    private bool IsSelected(LimsExportName name) => Settings.First(x => x.Name == name).Selected;
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to handle the type. An instance made
    /// this way has null Settings, so every ShouldSerialize call on it would throw.
    /// </summary>
    public TestReportDto() { }

    public TestReportDto(TestReport testReport, List<LimsExportSetting> settings) {
        Settings = settings;
        SampleName = testReport.SampleName;
        Result1 = testReport.Result1;
        Result2 = testReport.Result2;
        Result3 = testReport.Result3;
        // Invariant culture keeps the timestamp text the same whatever culture the exporting
        // machine uses.
        DateCreated = testReport.DateCreated.ToString(CultureInfo.InvariantCulture);
        // Only one of Commodity and Method gets the commodity value, chosen by TestMode.
        // TestMode.Test fills Commodity and leaves Method empty, TestMode.Analyte does the
        // reverse, and any other mode leaves both empty. Because the unused one is empty rather
        // than null, both elements are still written when the Commodity setting is selected.
        Commodity = testReport.TestMode == RenteVik.DataManager.Shared.Domain.Entities.Enums.TestMode.Test
            ? testReport.Commodity.GetCommodityMethodValue()
            : string.Empty;
        Method = testReport.TestMode == RenteVik.DataManager.Shared.Domain.Entities.Enums.TestMode.Analyte
            ? testReport.Commodity.GetCommodityMethodValue()
            : string.Empty;
        TestType = testReport.TestType;
        // The enum's name is written as text under the "Analyte" element, not its numeric value.
        TestMode = testReport.TestMode.ToString();
        QuantificationRange = testReport.GetRanges();
        AcceptanceThreshold1 = testReport.Test1.GetThresholdString();
        AcceptanceThreshold2 = testReport.Test2.GetThresholdString();
        AcceptanceThreshold3 = testReport.Test3.GetThresholdString();
        // The null-conditional keeps a missing interpretation as null instead of throwing. A null
        // string member is left out of XmlSerializer output even when its setting is selected.
        Acceptance1 = testReport.Interpretation1?.ToString();
        Acceptance2 = testReport.Interpretation2?.ToString();
        Acceptance3 = testReport.Interpretation3?.ToString();
        OperatorName = testReport.OperatorName;
        LotId = testReport.LotNumber;
        StripId = testReport.StripNumber;
        Curve = testReport.Curve?.ToString();
        ReaderName = testReport.Reader.Name;
        ReaderSerialNumber = testReport.ReaderSerialNumber;
        ReaderFirmwareVersion = testReport.ReaderFirmwareVersion;
        ReaderLocation = testReport.ReaderLocation;
        // Outside Pro the method returns here, so the peak areas and quotients stay null and are
        // left out of the export.
        if (!App.IsPro) return;
        // Peak areas use ?. and so stay null when the report has no value.
        ControlPeakArea = testReport.ControlPeakArea?.ToString(CultureInfo.InvariantCulture);
        TestPeakArea1 = testReport.TestPeakArea1?.ToString(CultureInfo.InvariantCulture);
        TestPeakArea2 = testReport.TestPeakArea2?.ToString(CultureInfo.InvariantCulture);
        TestPeakArea3 = testReport.TestPeakArea3?.ToString(CultureInfo.InvariantCulture);
        // string.Create with invariant culture gives a culture-independent decimal point, so 0.5
        // becomes "0.5" and not "0,5". Unlike the peak areas, a null quotient is interpolated as
        // an empty string rather than null, so its element is still written, just empty.
        Quotient1 = string.Create(CultureInfo.InvariantCulture, $"{testReport.Quotient1}");
        Quotient2 = string.Create(CultureInfo.InvariantCulture, $"{testReport.Quotient2}");
        Quotient3 = string.Create(CultureInfo.InvariantCulture, $"{testReport.Quotient3}");
    }
}
