namespace RenteVik.DataManager.Shared.Domain.Entities;

/// <summary>
/// The key must be a value type, so Id is never null; a new entity holds the type's default.
/// </summary>
public abstract class IdBase<TPrimaryKey> : IEntity<TPrimaryKey> where TPrimaryKey : struct
{
  #region IEntity Members

  /// <summary>Unique identifier for the entity.</summary>
  public TPrimaryKey Id { get; set; }

  #endregion IEntity Members
}

/// <summary>
/// A shortcut of <see cref="IdBase{TPrimaryKey}"/> for most used primary key type (<see cref="Guid"/>).
/// </summary>
public abstract class IdBase : IdBase<Guid>
{
}
