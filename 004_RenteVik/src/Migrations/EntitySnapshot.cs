namespace Migrations
{
    #region Using Directives
    #region Using System

    using System;

    #endregion

    #region Using Microsoft

    using Microsoft.EntityFrameworkCore.ChangeTracking;

    #endregion

    #endregion

    /// <summary>
    /// Holds the key and the current values of a tracked entity.
    /// </summary>
    public class EntitySnapshot
    {
        #region Properties

        /// <summary>
        /// Gets the primary key value of the entity.
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// Gets the current property values of the entity.
        /// </summary>
        public PropertyValues CurrentValues { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of <see cref="EntitySnapshot"/>.
        /// </summary>
        /// <param name="id">The primary key value of the entity.</param>
        /// <param name="currentValues">The current property values of the entity.</param>
        public EntitySnapshot( Guid id, PropertyValues currentValues )
        {
            // The key is kept apart from the values so the entity can still be found after its
            // values change. The values object is stored as given, with no null check.
            this.Id = id;
            this.CurrentValues = currentValues;
        }

        #endregion
    }
}
