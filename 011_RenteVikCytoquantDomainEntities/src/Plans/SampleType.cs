/*
 * Kind of sample taken at a Location; Undefined is the default.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public enum SampleType
{
  Undefined,
  Surface,
  Liquid,
  Air,
  Culture,
  Dilution,
  Sample,
  Standard
}
