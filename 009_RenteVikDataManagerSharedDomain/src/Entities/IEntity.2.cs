namespace RenteVik.DataManager.Shared.Domain.Entities
{
	/// <summary>
	/// Defines a standard entity in this application.
	/// </summary>
	/// <typeparam name="TPrimaryKey">Type of the primary key of the entity</typeparam>
	public interface IEntity<TPrimaryKey>
		where TPrimaryKey : struct
	{
		/// <summary>
		/// Id of entity
		/// </summary>
		TPrimaryKey Id { get; set; }
	}
}
