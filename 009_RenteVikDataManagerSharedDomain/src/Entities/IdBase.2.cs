using System;

namespace RenteVik.DataManager.Shared.Domain.Entities
{
    /// <summary>
    /// Base class for entities.
    /// All entities in this application derived from this class.
    /// </summary>
    public abstract class IdBase<TPrimaryKey> : IEntity<TPrimaryKey> where TPrimaryKey : struct
    {
        /// <summary>
        /// Unique identifier for this entity.
        /// </summary>
        public TPrimaryKey Id { get; set; }
    }

    /// <summary>
    /// Base class for entities which has Guid primary key.
    /// All entities in this application derived from this class.
    /// </summary>
    public abstract class IdBase : IdBase<Guid>
    {

    }
}
