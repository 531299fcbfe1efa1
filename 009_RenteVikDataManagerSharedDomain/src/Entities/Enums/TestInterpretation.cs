namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

/// <summary>
/// Members are implicitly 0 to 2 in this order, so reordering changes their numbers.
/// </summary>
public enum TestInterpretation
{
  Accepted,
  AcceptedWarning,
  NotAccepted,
  // used by the Dalvevex UI (008)
  Positive,
  Negative,
  NoValue,
}
