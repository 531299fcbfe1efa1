/*
 * One error parameter string with its zero-based position in its array.
 */
namespace RenteVik.Cytoquant.Domain.Entities.Measurements;

public class Parameter
{

  public string Value { get; set; }

  public int Index { get; set; }
}
