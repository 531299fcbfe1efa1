namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

/// <summary>
/// Values are fixed explicitly, so members keep their numbers if reordered. ALL is a separate
/// value, not a bitwise union.
/// </summary>
public enum TestMode
{
  MTX = 0x00,
  GMO = 0x01,
  ALL = 0x02,
}
