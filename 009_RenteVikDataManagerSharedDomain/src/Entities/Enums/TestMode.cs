namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

/// <summary>
/// Values are fixed explicitly, so members keep their numbers if reordered. ALL is a separate
/// value, not a bitwise union.
/// </summary>
public enum TestMode
{
  Mtx = 0x00,
  Gmo = 0x01,
  All = 0x02,
  // used by the Dalvevex application and infrastructure (010, 004)
  MultiTox = 0x03,
  Separate = 0x04,
  DualTest = 0x05,
  SingleTest = 0x06,
  None = 0x07,
  CM = 0x08,
  OET = 0x09,
  RefMeasurement3 = 0x0A,
  // used by the Dalvevex UI (008)
  Allergen,
  Allergens,
  VirtualTest,
  PlateCalibration,
  Method,
  Test,
  Analyte,
  Normal,
  CurveType,
  StabilityTest,
  Satellite,
  Echo,
}
