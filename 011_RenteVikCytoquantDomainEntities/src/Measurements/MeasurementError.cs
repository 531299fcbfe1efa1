/*
 * Error kinds a measurement can carry, used by Measurement and Error.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Measurements;

public enum MeasurementError
{
  Error1000,
  Error2000,
  Error2010,
  CELL_DENSITY,
  CELL_DENSITY_AREA,
  Error,
  Info,
  Success,
  NotApplicable,
  TooFewCells,
  TooManyCells
}
