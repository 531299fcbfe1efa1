namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

public enum SharedFeatures
{
  Dalvevex,
  Cytoquant,
  /// <summary>
  /// This is not a flags enum: Both is its own value, 2, not Dalvevex combined with Cytoquant.
  /// </summary>
  Both
}
