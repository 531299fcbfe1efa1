/*
 * Unit for a sample size, used by Location and Measurement.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public enum SampleUnit
{
  Cm2,
  Inch2,
  Sample,
  Cm3,
  Foot3,
  Fold,
  Ml,
  None,
  fold,
  per_L,
  per_mL,
  per_mLl,
  per_uL,
  percent,
  Liter
}
