using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// TestTypeId is optional here, while Product requires one. ProductNumberId holds text, not a
/// numeric key.
/// </summary>
public class Lot : IdBase<int>
{
    /// <summary>
    /// Gets or sets the lot number.
    /// </summary>
    public string Lotnumber { get; set; }

    /// <summary>
    /// Gets or sets the test type id.
    /// </summary>
    public int? TestTypeId { get; set; }

    /// <summary>
    /// Gets or sets the qr data.
    /// </summary>
    public string QrData { get; set; }

    /// <summary>
    /// Gets or sets the strip lot number.
    /// </summary>
    public string StripLotNumber { get; set; }

    /// <summary>
    /// Gets or sets product number.
    /// </summary>
    public string ProductNumberId { get; set; }
}
