/*
 * Adds an optional installation id and a test initialization version number to settings.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities;
public partial class Setting : IdBase<Guid>
{
    public Guid? InstallationId { get; set; }

    public int TestInitializationVersion { get; set; }
}
