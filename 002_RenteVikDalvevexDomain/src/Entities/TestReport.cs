/*
 * Stores one imported test result with up to three result slots. Each slot has its own range
 * bounds, interpretation and optional link to a Test. Reader details are copied onto the report as
 * well as linked through ReaderId. Ranges and QuantificationRanges are both computed by GetRanges
 * from the slot bounds, the shared unit and the linked tests.
 */
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenteVik.Dalvevex.Domain.Entities;

public class TestReport : IdBase<Guid>
{
    #region General properties
    public string SampleName { get; set; }
    public DateTime DateCreated { get; set; }
    public TestMode TestMode { get; set; }
    public TestStatus TestStatus { get; set; }
    public string TestType { get; set; }
    public string Commodity { get; set; }
    #endregion

    #region Results data
    public string Result1 { get; set; }
    public string Result2 { get; set; }
    public string Result3 { get; set; }
    /// <summary>
    /// Each slot's bounds go to GetRanges together with that slot's result text and Test, and all
    /// three slots share the one ResultUnit.
    /// </summary>
    public double? Result1RangeFrom { get; set; }
    public double? Result1RangeTo { get; set; }
    public double? Result2RangeFrom
    {
        get; set;
    }
    public double? Result2RangeTo
    {
        get; set;
    }
    public double? Result3RangeFrom { get; set; }
    public double? Result3RangeTo { get; set; }
    public string Ranges => this.GetRanges();


    public string ResultUnit { get; set; }
    public string StripNumber { get; set; }

    public Guid ReaderId { get; set; }
    public virtual AVProReader Reader { get; set; }
    public string ReaderSerialNumber { get; set; }
    public string ReaderFirmwareVersion { get; set; }
    public string OperatorName { get; set; }
    public DateTime ImportDate { get; set; }
    public string LotNumber { get; set; }
    public byte? Curve { get; set; }
    public int TestColor { get; set; }
    public bool IsArchived { get; set; }
    /// <summary>
    /// IsLocked is not stored and is set at run time. When it is true, both range strings become
    /// "-".
    /// </summary>
    [NotMapped]
    public bool IsLocked { get; set; }
    [NotMapped]
    public string QuantificationRanges => this.GetRanges();
    public string ReaderLocation { get; set; }
    public string SourceRepository { get; set; }
    public TestInterpretation? Interpretation1 { get; set; }
    public TestInterpretation? Interpretation2 { get; set; }
    public TestInterpretation? Interpretation3 { get; set; }
    public Guid? Test1Id { get; set; }
    public Guid? Test2Id { get; set; }
    public Guid? Test3Id { get; set; }
    public virtual Test Test1 { get; set; }
    public virtual Test Test2 { get; set; }
    public virtual Test Test3 { get; set; }

    #endregion

    #region AVPRO Only
    /// <summary>
    /// These values are nullable, so a report without them leaves them empty. The same names appear
    /// only in the pro branch of the default LIMS export columns.
    /// </summary>
    public double? ControlPeakArea { get; set; }
    public double? TestPeakArea1 { get; set; }
    public double? TestPeakArea2 { get; set; }
    public double? TestPeakArea3 { get; set; }
    public double? Quotient1 { get; set; }
    public double? Quotient2 { get; set; }
    public double? Quotient3 { get; set; }
    public string StripLot { get; set; }


    /// <summary>
    /// The image link is optional, because TestReportImage.Create returns null for empty bytes and
    /// ReportImageId can then stay null.
    /// </summary>
    public Guid? ReportImageId { get; set; }
    public virtual TestReportImage ReportImage { get; set; }
    #endregion
}
