/*
 * Lists version kinds and update kinds; UpdateType.None is the default value 0.
 */
namespace RenteVik.Dalvevex.Domain.Entities
{
    public enum VersionType
    {
        Firmware,
        Software,
        Config,
    }

    public enum UpdateType
    {
        None,
        Software,
        Firmware,
        Both,
    }
}
