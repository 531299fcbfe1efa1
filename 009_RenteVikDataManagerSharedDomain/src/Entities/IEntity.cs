namespace RenteVik.DataManager.Shared.Domain.Entities;

/// <summary>
/// Defines interface for basic entity that can be stored in database.
/// </summary>
/// <typeparam name="TPrimaryKey">The primary key type of the entity.</typeparam>
public interface IEntity<TPrimaryKey> where TPrimaryKey : struct
{
  /// <summary>
  /// Unique identifier for this entity.
  /// </summary>
  TPrimaryKey Id { get; set; }
}
