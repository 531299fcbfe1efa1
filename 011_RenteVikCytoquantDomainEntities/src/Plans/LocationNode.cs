/*
 * Tree node that groups locations: ParentNodeId and ParentNode point up, ChildNodes and Locations
 * point down. A node with a null ParentNodeId has no parent.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Plans;

public class LocationNode : IdBase
{

  public string Name { get; set; }

  public Guid? ParentNodeId { get; set; }

  public virtual LocationNode ParentNode { get; set; }

  public virtual ICollection<LocationNode> ChildNodes { get; set; }

  public virtual ICollection<Location> Locations { get; set; }
}
