/*
 * Holds one test report as a single flat row for an exported database. Reader, operator, lot, test
 * and result data are all plain values on the row. The TestReports table reaches the same data
 * through ReaderId, Test1Id to Test3Id and ReportImageId, but a row here needs none of those other
 * tables.
 */
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities.Export;

/// <summary>
/// A test report as written to an exported database, its image inline and its reader by serial number.
/// </summary>
public class ExportTestReport : IdBase<Guid>
{
    public string SampleName { get; set; }
    public DateTime DateCreated { get; set; }
    /// <summary>
    /// The TestReports table names its import column ImportDate; here the import time has its own
    /// name and is kept apart from DateCreated.
    /// </summary>
    public DateTime OriginalImportDate { get; set; }
    public TestMode TestMode { get; set; }
    public TestStatus TestStatus { get; set; }
    public string TestType { get; set; }
    public string Commodity { get; set; }
    public string Result1 { get; set; }
    public string Result2 { get; set; }
    public string Result3 { get; set; }
    public double? Result1RangeFrom { get; set; }
    public double? Result1RangeTo { get; set; }
    public double? Result2RangeFrom { get; set; }
    public double? Result2RangeTo { get; set; }
    public double? Result3RangeFrom { get; set; }
    public double? Result3RangeTo { get; set; }
    public string ResultUnit { get; set; }
    public string StripNumber { get; set; }
    public string OperatorName { get; set; }
    public string LotNumber { get; set; }
    public byte? Curve { get; set; }
    /// <summary>
    /// Raw image bytes, which may be null; the ReportImage BLOB column of TestReportImages is
    /// nullable too, so a report without an image is a normal case.
    /// </summary>
    public byte[] ReportImage { get; set; }
    public int TestColor { get; set; }
    public double? ControlPeakArea { get; set; }
    public double? TestPeakArea1 { get; set; }
    public double? TestPeakArea2 { get; set; }
    public double? TestPeakArea3 { get; set; }
    public double? Quotient1 { get; set; }
    public double? Quotient2 { get; set; }
    public double? Quotient3 { get; set; }
    public string StripLot { get; set; }
    public string ReaderLocation { get; set; }
    public string ReaderSerialNumber { get; set; }
    public string ReaderFirmwareVersion { get; set; }
}
