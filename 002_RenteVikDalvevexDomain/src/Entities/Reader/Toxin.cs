using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// Represents the AVPRO Advanced Reader toxin.
/// </summary>
public class Toxin : IdBase<int>
{
    /// <summary>
    /// Gets or sets the toxin name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the colour.
    /// </summary>
    public int Colour { get; set; }
}
