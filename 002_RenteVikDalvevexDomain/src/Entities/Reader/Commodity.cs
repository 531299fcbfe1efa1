using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// Represents the commodity of a test.
/// </summary>
public class Commodity : IdBase<int>
{
    /// <summary>
    /// Gets or sets the commodity name.
    /// </summary>
    public string CommodityName { get; set; }
}
