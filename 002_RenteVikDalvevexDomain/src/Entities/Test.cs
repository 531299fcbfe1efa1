/*
 * Defines a test with its name, colour, mode, commodity, unit, thresholds and ranges. JSON
 * serialization skips the id, the enabled and visible flags, and the three report back-references.
 * Clone returns a new Test with the scalar values copied.
 */
using System.Text.Json.Serialization;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities;

public class Test : ICloneable
{
    [JsonIgnore]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public int Color { get; set; }
    public TestMode TestMode { get; set; }
    public string Commodity { get; set; }
    public string ResultUnit { get; set; }
    public DateTime LastModified { get; set; }
    public double? LowerThreshold { get; set; }
    public double? UpperThreshold { get; set; }
    [JsonIgnore]
    public bool IsEnabled { get; set; }
    [JsonIgnore]
    public bool IsVisible { get; set; }
    public bool IsLocked { get; set; }
    #region Navigation properties
    public virtual IList<TestRange> Ranges { get; set; }

    [JsonIgnore]
    public virtual IList<TestReport> TestReports1 { get; set; }
    [JsonIgnore]
    public virtual IList<TestReport> TestReports2 { get; set; }
    [JsonIgnore]
    public virtual IList<TestReport> TestReports3 { get; set; }
    #endregion

    /// <summary>
    /// Copies the id and the scalar values, but Ranges refers to the same list instance, so
    /// changing a range through the clone also changes the source. The three TestReports lists stay
    /// null on the clone.
    /// </summary>
    public object Clone() => new Test
    {
        Color = this.Color,
        Commodity = this.Commodity,
        Id = this.Id,
        IsEnabled = this.IsEnabled,
        IsLocked = this.IsLocked,
        IsVisible = this.IsVisible,
        LastModified = this.LastModified,
        LowerThreshold = this.LowerThreshold,
        Name = this.Name,
        Ranges = this.Ranges,
        ResultUnit = this.ResultUnit,
        TestMode = this.TestMode,
        UpperThreshold = this.UpperThreshold
    };
}
