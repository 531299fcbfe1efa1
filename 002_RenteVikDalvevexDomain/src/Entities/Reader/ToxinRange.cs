using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// Represents the toxin range.
/// </summary>
public class ToxinRange : IdBase<int>
{
    public int ToxinId { get; set; }

    /// <summary>
    /// Optional, while ToxinId is required.
    /// </summary>
    public int? RangeNum { get; set; }
}
