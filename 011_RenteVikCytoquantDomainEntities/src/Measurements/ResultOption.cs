/*
 * Outcome of a cell or particle count on a Measurement.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Measurements;

public enum ResultOption
{
  Pass,
  Fail,
  Caution,
  Error,
  Invalid,
  Warning,
  Na
}
