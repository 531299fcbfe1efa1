/*
 * Join row linking one Plan to one Location. Order gives the location's position within the plan
 * and starts at zero.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public class PlanLocation : IdBase
{

  public Guid PlanId { get; set; }

  public virtual Plan Plan { get; set; }

  public Guid LocationId { get; set; }

  public virtual Location Location { get; set; }

  public int Order { get; set; } = 0;
}
