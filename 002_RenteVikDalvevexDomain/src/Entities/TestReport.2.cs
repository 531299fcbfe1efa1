/*
 * Stores one imported test report: sample, mode, status, test type and commodity, up to three
 * results with their ranges, peak areas and quotients, plus reader, operator, lot, curve and image
 * data. The reader serial number and firmware version are kept as text in addition to the ReaderId
 * link.
 */
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities
{
    public class TestReport : IdBase<Guid>
    {
        public string? SampleName { get; set; }
        public DateTime DateCreated { get; set; }
        public TestMode TestMode { get; set; }
        public TestStatus TestStatus { get; set; }
        public string? TestType { get; set; }
        public string? Commodity { get; set; }
        /// <summary>
        /// Results 1 to 3 are parallel slots: ResultN goes with ResultNRangeFrom and
        /// ResultNRangeTo, TestPeakAreaN and QuotientN, and all three share ResultUnit; GetRanges
        /// renders the three ranges.
        /// </summary>
        public string? Result1 { get; set; }
        public string? Result2 { get; set; }
        public string? Result3 { get; set; }
        public double? Result1RangeFrom { get; set; }
        public double? Result1RangeTo { get; set; }
        public double? Result2RangeFrom { get; set; }
        public double? Result2RangeTo { get; set; }
        public double? Result3RangeFrom { get; set; }
        public double? Result3RangeTo { get; set; }
        public string? ResultUnit { get; set; }

        public string? StripNumber { get; set; }
        public Guid ReaderId { get; set; }
        public virtual AVProReader? Reader { get; set; }
        public string? ReaderSerialNumber { get; set; }
        public string? ReaderFirmwareVersion { get; set; }
        public string? OperatorName { get; set; }
        public DateTime ImportDate { get; set; }
        public string? LotNumber { get; set; }
        public byte? Curve { get; set; }
        public byte[]? ReportImage { get; set; }
        public int TestColor { get; set; }
        public bool IsArchived { get; set; }

        /// <summary>
        /// One control peak area serves all three test slots.
        /// </summary>
        public double? ControlPeakArea { get; set; }

        public double? TestPeakArea1 { get; set; }

        public double? TestPeakArea2 { get; set; }

        public double? TestPeakArea3 { get; set; }

        public double? Quotient1 { get; set; }

        public double? Quotient2 { get; set; }

        public double? Quotient3 { get; set; }

        /// <summary>
        /// Unlike the other strings here, StripLot is declared non-nullable.
        /// </summary>
        public string StripLot { get; set; }
    }
}
