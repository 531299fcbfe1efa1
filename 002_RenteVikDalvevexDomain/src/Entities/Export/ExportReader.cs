using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Export;

/// <summary>
/// A reader as written to an exported database: identity and firmware data only, no password or address.
/// </summary>
public class ExportReader : IdBase<Guid>
{
    public string Name { get; set; }
    public string SerialNumber { get; set; }
    public DateTime? LastQCDate { get; set; }
    public string FirmwareVersion { get; set; }
    public string Location { get; set; }
    public DateTime? LastFirmwaresReadDate { get; set; }
    public DateTime? LastIdentityReadDate { get; set; }
}
