/*
 * Named plan holding its locations through PlanLocation rows.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public class Plan : IdBase
{

  public string Name { get; set; }

  public DateTime ModifiedOn { get; set; }

  public virtual ICollection<PlanLocation> PlanLocations { get; set; }

  /// <summary>
  /// Renumbers Order to 0..n-1 in current order. For example, 3, 7, 7 become 0, 1, 2, and the
  /// stable OrderBy keeps the ties in collection order.
  /// </summary>
  public void RestoreLocationOrder()
  {
    var locations = PlanLocations.OrderBy(pl => pl.Order).ToList();

    for (var ix = 0; ix < locations.Count; ix++)
    {
      locations[ix].Order = ix;
    }
  }
}
