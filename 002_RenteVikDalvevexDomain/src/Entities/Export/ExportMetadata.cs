using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Export;

/// <summary>
/// The one row of an exported database (and of a repository's password file): its name and format version.
/// </summary>
public class ExportMetadata : IdBase<Guid>
{
    public string Name { get; set; }
    public int Version { get; set; }
}
