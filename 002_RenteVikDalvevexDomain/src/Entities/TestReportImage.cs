/*
 * Holds the image bytes for a test report. Outside subclasses, an instance can only be made
 * through Create.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities;

public class TestReportImage : IdBase<Guid>
{
    protected TestReportImage() : base() { }
    public byte[] ReportImage { get; set; }

    public virtual TestReport TestReport { get; set; }

    /// <summary>
    /// Returns null for null or zero-length input rather than an empty image. Otherwise it returns
    /// a fresh Guid id with the given array.
    /// </summary>
    public static TestReportImage Create(byte[] reportImage)
    {
        if (reportImage == null || reportImage.Length == 0)
        {
            return null;
        }

        return new TestReportImage()
        {
            Id = Guid.NewGuid(),
            ReportImage = reportImage,
        };
    }
}
