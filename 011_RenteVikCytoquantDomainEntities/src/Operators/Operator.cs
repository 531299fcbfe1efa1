/*
 * Operator record whose Name attributes set the CsvHelper column headers, so ModifiedOn reads and
 * writes as "Last Modified" and Pin as "PIN".
 */
using CsvHelper.Configuration.Attributes;
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Operators;

public class Operator : IdBase
{

  [Name("Name")]
  public string Name { get; set; }

  [Name("Last Modified")]
  public DateTime ModifiedOn { get; set; }

  [Name("PIN")]
  public string Pin { get; set; }
}
