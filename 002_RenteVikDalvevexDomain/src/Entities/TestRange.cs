/*
 * Holds one numeric range of a test, with optional bounds, a primary flag and a sort order. Only
 * the bounds, the flag and the order are written to JSON.
 */
using System.Text.Json.Serialization;

namespace RenteVik.Dalvevex.Domain.Entities;

public class TestRange
{
    [JsonIgnore]
    public Guid Id { get; set; }
    [JsonIgnore]
    public Guid TestId { get; set; }

    public double? RangeStart { get; set; }

    public double? RangeEnd { get; set; }

    public bool IsPrimary { get; set; } = false;
    public int Order { get; set; }

    #region Navigation Properties
    [JsonIgnore]
    public virtual Test Test { get; set; }
    #endregion
}
