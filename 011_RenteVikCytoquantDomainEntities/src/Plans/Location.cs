/*
 * Sampling location with its own cell and particle limits, unit value, sample type, unit and rank.
 * It belongs to one LocationNode through LocationNodeId and joins plans through PlanLocation rows.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public class Location : IdBase
{

  public string Name { get; set; }

  public double? LowerCellThreshold { get; set; }

  public double? UpperCellThreshold { get; set; }

  public double? LowerParticleThreshold { get; set; }

  public double? UpperParticleThreshold { get; set; }

  public double? UnitValue { get; set; }

  /// <summary>
  /// Undefined is also the first member, so the explicit default matches the enum's zero value.
  /// </summary>
  public SampleType Type { get; set; } = SampleType.Undefined;

  public SampleUnit? Unit { get; set; }

  public string Rank { get; set; }

  public DateTime ModifiedOn { get; set; }

  /// <summary>
  /// Non-nullable, unlike LocationNode.ParentNodeId, so every location carries a node id.
  /// </summary>
  public Guid LocationNodeId { get; set; }

  public virtual ICollection<PlanLocation> PlanLocations { get; set; }

  public virtual LocationNode LocationNode { get; set; }

  public string Comment { get; set; }
}
