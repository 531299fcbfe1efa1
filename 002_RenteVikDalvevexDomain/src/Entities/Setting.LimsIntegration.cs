/*
 * Adds a language and a non-nullable LIMS integration id with its navigation to the partial
 * Setting class.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities
{
    public partial class Setting : IdBase<Guid>
    {
        public string? Language { get; set; }
        public Guid LimsIntegrationId { get; set; }
        public virtual LimsIntegration? LimsIntegration { get; set; }
    }
}
